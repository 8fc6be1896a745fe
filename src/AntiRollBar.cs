/*
 * Each physics step, compares the suspension travel of two wheels and pushes this object's
 * Rigidbody up at one wheel and down at the other, in proportion to AntiRoll.
 */
using UnityEngine;
public class AntiRollBar : MonoBehaviour {
	
	public WheelCollider WheelL;
	public WheelCollider WheelR;
	public float AntiRoll = 5000.0f;

	void  FixedUpdate (){
		WheelHit hit;
		float travelL = 1.0f;
		float travelR = 1.0f;
		 
		bool groundedL = WheelL.GetGroundHit (out hit);
		if (groundedL){
			travelL = (-WheelL.transform.InverseTransformPoint(hit.point).y - WheelL.radius) / WheelL.suspensionDistance;	
		}	
		 
		bool groundedR = WheelR.GetGroundHit (out hit);
		if (groundedR){
			travelR = (-WheelR.transform.InverseTransformPoint(hit.point).y - WheelR.radius) / WheelR.suspensionDistance;
		}
			
		// For example, travelL 0.2 and travelR 0.6 with AntiRoll 5000 give -2000, so the left
		// wheel is pushed up by 2000 and the right pulled down by 2000.
		var antiRollForce = (travelL - travelR) * AntiRoll;
		
		if (groundedL){
			GetComponent<Rigidbody>().AddForceAtPosition(WheelL.transform.up * -antiRollForce, WheelL.transform.position);
		}
		if (groundedR){
			GetComponent<Rigidbody>().AddForceAtPosition(WheelR.transform.up * antiRollForce, WheelR.transform.position);
		}
	}
}
