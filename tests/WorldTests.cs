/*
 * Checks world objects inside a running level: the collisions and triggers that end the game,
 * crossing traffic, rocks, guide arrows, camera modes, the anti-roll bar and spinning props. Most
 * tests send a collision or trigger message by hand, advance time, and then read positions,
 * enabled flags or Rigidbody force and torque.
 */
using UnityEngine;
using Xunit;

public class WorldTests : GameTest
{
	[Fact]
	public void HittingAHadlerObstacleOrLosingABoxEndsTheGame()
	{
		StartLevel(1);
		// A box touching the truck or entering BoxZone does not end the game, but hitting a
		// barrier does.
		Run("send Model_Trucks_Flatbed OnCollisionEnter Box", "send BoxZone OnTriggerEnter Box", "wait 1");
		Assert.Equal(10f, Position("GameOverDialog").x, 3);

		Run("send Model_Trucks_Flatbed OnCollisionEnter Barrier", "wait 1");
		Assert.Equal(0f, Position("GameOverDialog").x, 3);
		Assert.Equal(0f, Time.timeScale);

		// After a replay, a box leaving BoxZone is enough to open the game-over dialog.
		Run("send GamePlay ReplayBtnUp", "wait 0.02", "send BoxZone OnTriggerExit Box", "wait 1");
		Assert.Equal(0f, Position("GameOverDialog").x, 3);
	}

	[Fact]
	public void GameOverDialogOpensOncePerScene()
	{
		StartLevel(1);
		// The dialog opens on the first game-over flag; raising the flag again in the same scene
		// leaves the moved dialog where it is.
		Game.b_IsGameOver = true;
		Run("wait 1");
		Assert.Equal(0f, Position("GameOverDialog").x, 3);
		Find("GameOverDialog").transform.position = new Vector3(10, 0, 0);
		Time.timeScale = 1;
		Game.b_IsGameOver = true;
		Run("wait 1");
		Assert.Equal(10f, Position("GameOverDialog").x, 3);
	}

	[Fact]
	public void CrossingMovesTheLevelsCarAndSwitchesAnimations()
	{
		StartLevel(2);
		// Only a pedestrian entering the crossing moves the cars: Car1 goes to z 176 and Car2 to x
		// 0.
		Run("send Crossing OnTriggerEnter Box", "wait 4");
		Assert.Equal(0f, Position("Car1").z, 3);
		Run("send Crossing OnTriggerEnter Pedestrian", "wait 4");
		Assert.Equal(176f, Position("Car1").z, 3);
		Assert.Equal(0f, Position("Car2").x, 3);

		Run("send Crossing animation", "send Crossing animation1");
		Assert.Equal("idle3", Find("CO").GetComponent<Animation>().playing);
		Assert.Equal("idle3", Find("Co1").GetComponent<Animation>().playing);
	}

	[Fact]
	public void RockZoneReleasesItsRockThatIsPushedEveryStep()
	{
		StartLevel(1);
		Run("wait 0.1");
		Assert.Equal(0f, Find("rock").GetComponent<Rigidbody>().force.y);
		// The rock gets no force until RockZone; after that it is released with force y -1250 and
		// z 1250, while rock1 waits for RockZone1.
		Run("send Model_Trucks_Flatbed OnTriggerEnter RockZone", "wait 0.1");
		Rigidbody rock = Find("rock").GetComponent<Rigidbody>();
		Rigidbody rock1 = Find("rock1").GetComponent<Rigidbody>();
		Assert.False(rock.isKinematic);
		Assert.Equal(-1250f, rock.force.y, 1);
		Assert.Equal(1250f, rock.force.z, 1);
		Assert.True(rock1.isKinematic);

		Run("send Model_Trucks_Flatbed OnTriggerEnter RockZone1");
		Assert.False(rock1.isKinematic);
	}

	[Fact]
	public void ArrowPointsAtTheGoalWhileTheTimerRuns()
	{
		StartLevel(2);
		Run("wait 0.1");
		Assert.Equal(Quaternion.identity, Find("Arrow").transform.rotation);
		Run("send GamePlay okbtn", "wait 0.1");
		Vector3 toGoal = Position("Level2") - Position("Arrow");
		Vector3 forward = Find("Arrow").transform.rotation * new Vector3(0, 0, 1);
		// A zero cross product means the arrow's forward axis lies on the line to Level2; with
		// level 9 the arrow's reset rotation is left as it is.
		Assert.Equal(0f, Vector3.Cross(forward, toGoal.normalized).magnitude, 3);

		Game.i_CurrentLevel = 9;
		Find("Arrow").transform.rotation = Quaternion.identity;
		Run("wait 0.1");
		Assert.Equal(Quaternion.identity, Find("Arrow").transform.rotation);
	}

	[Fact]
	public void GuideArrowsBounceToTheTargetTheirLevelPicks()
	{
		StartLevel(2);
		Run("wait 1");
		// The arrows reach their targets after one second, arrowPointLeft2 returns to x 0 after
		// the next second and is back after the third; on level 3 it heads for a different point.
		Assert.Equal(96.38f, Position("arrowPointLeft2").x, 2);
		Assert.Equal(415f, Position("arrowPointLeft3").z, 2);
		Assert.Equal(186.5f, Position("arrowPointLeft10").x, 2);
		Run("wait 1");
		Assert.Equal(0f, Position("arrowPointLeft2").x, 2);
		Run("wait 1");
		Assert.Equal(96.38f, Position("arrowPointLeft2").x, 2);

		Game.i_CurrentLevel = 3;
		Run("send GamePlay ReplayBtnUp", "wait 0.02", "wait 1");
		Assert.Equal(23.1f, Position("arrowPointLeft2").x, 2);
		Assert.Equal(0f, Position("arrowPointLeft2").z, 2);
	}

	[Fact]
	public void CKeyCyclesFollowOrbitAndNeither()
	{
		StartLevel(1);
		GameObject camera = Find("Main Camera");
		camera.GetComponent<CamManager>().dist = 12;
		Run("wait 0.02");
		// With dist 12 the follow height comes out as 4; each C press moves from follow to orbit
		// to neither, then wraps the counter back to 0.
		Assert.Equal(4f, camera.GetComponent<SmoothFollow>().height);
		Assert.True(camera.GetComponent<SmoothFollow>().enabled);
		Assert.False(camera.GetComponent<MouseOrbit>().enabled);
		Run("key C", "wait 0.02");
		Assert.False(camera.GetComponent<SmoothFollow>().enabled);
		Assert.True(camera.GetComponent<MouseOrbit>().enabled);
		Run("key C", "wait 0.02");
		Assert.False(camera.GetComponent<SmoothFollow>().enabled);
		Assert.False(camera.GetComponent<MouseOrbit>().enabled);
		Run("key C", "wait 0.02");
		Assert.Equal(0, camera.GetComponent<CamManager>().cameraChangeCount);
		Assert.True(camera.GetComponent<SmoothFollow>().enabled);
	}

	[Fact]
	public void AntiRollBarPushesGroundedWheelsByTheirTravel()
	{
		StartLevel(1);
		Rigidbody truck = Find("Model_Trucks_Flatbed").GetComponent<Rigidbody>();
		WheelCollider left = Find("WheelL").GetComponent<WheelCollider>();
		WheelCollider right = Find("WheelR").GetComponent<WheelCollider>();
		// Travel is the wheel's height above its radius as a fraction of the suspension distance,
		// and the roll force is the difference in travel times AntiRoll; with both wheels grounded
		// the test expects no vertical force and a torque change of twice that roll force.
		float travelLeft = (left.transform.position.y - left.radius) / left.suspensionDistance;
		float travelRight = (right.transform.position.y - right.radius) / right.suspensionDistance;
		float antiRoll = Find("Model_Trucks_Flatbed").GetComponent<AntiRollBar>().AntiRoll;
		float rollForce = (travelLeft - travelRight) * antiRoll;
		Vector3 torque = truck.torque;
		Run("wait 0.02");
		Assert.Equal(0f, truck.force.y, 2);
		Assert.Equal(torque.z + 2 * rollForce, truck.torque.z, 1);

		// Lifting the right wheel leaves the expected force equal to the roll force with the right
		// wheel's travel taken as 1.
		right.transform.position = new Vector3(1, 2, 0);
		Run("wait 0.02");
		Assert.Equal(-(travelLeft - 1) * antiRoll, truck.force.y, 1);
	}

	[Fact]
	public void PropsSpinHalfATurnASecond()
	{
		StartLevel(1);
		Run("wait 0.5");
		// 90 degrees after 0.5 s and 180 after 1 s on the fan, and 36 degrees in 0.2 s on the
		// tyre, all work out to 180 degrees per second.
		Assert.Equal(90f, Find("Fan").transform.rotation.eulerAngles.y, 1);
		Run("wait 0.5");
		Assert.Equal(180f, Find("Fan").transform.rotation.eulerAngles.y, 1);
		Find("Tyre").transform.rotation = Quaternion.identity;
		Run("wait 0.2");
		Assert.Equal(36f, Find("Tyre").transform.rotation.eulerAngles.x, 1);
	}
}
