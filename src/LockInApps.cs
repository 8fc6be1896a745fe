/*
 * On the first launch, writes the starting lock state: level 1 unlocked and levels 2 to 8 locked.
 */
using UnityEngine;
public class LockInApps : MonoBehaviour {

	 
	void Start () {

		// While the first-time key is missing, this reads false, and the key is then set true so
		// the block runs only once.
		if(!PlayerPrefsX.GetBool(AppConstants.IS_FIRST_TIME,false)){

			PlayerPrefsX.SetBool(AppConstants.IS_FIRST_TIME,true);
			PlayerPrefsX.SetBool(AppConstants.CHECK_LEVEL_1_LOCKED,false);
			PlayerPrefsX.SetBool(AppConstants.CHECK_LEVEL_2_LOCKED,true);
			PlayerPrefsX.SetBool(AppConstants.CHECK_LEVEL_3_LOCKED,true);
			PlayerPrefsX.SetBool(AppConstants.CHECK_LEVEL_4_LOCKED,true);
			PlayerPrefsX.SetBool(AppConstants.CHECK_LEVEL_5_LOCKED,true);
			PlayerPrefsX.SetBool(AppConstants.CHECK_LEVEL_6_LOCKED,true);
			PlayerPrefsX.SetBool(AppConstants.CHECK_LEVEL_7_LOCKED,true);
			PlayerPrefsX.SetBool(AppConstants.CHECK_LEVEL_8_LOCKED,true);

		}

	}
}
