/*
 * Runs Example.Main once from the static constructor, then each fact checks the state that run
 * left behind. All facts share that one run and nothing resets it between them. Field reads a
 * private field from a component on bow through reflection.
 */
using System.Reflection;
using UnityEngine;
using Xunit;
using static Example;

public class SceneTests {
	static SceneTests() => Main();

	/// <summary>
	/// Finds the first component on bow assignable to T and reads the named non-public instance
	/// field. It throws if no such component or field exists.
	/// </summary>
	static object Field<T>(string name) => typeof(T).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(bow.GetComponent(typeof(T)));

	[Fact]
	public void ArrowFailsBeggersAlertsOthersAndPlaysUntaggedPassesOver() {
		Assert.Equal(["fail"], beggerAnimator.triggers);
		Assert.Equal(["alert"], otherAnimator.triggers);
		Assert.True(otherSound.isPlaying && zoneSound.isPlaying);
	}

	[Fact]
	public void BeggersHitFindsTaggedObjectsAndRootAnimator() {
		Assert.Equal([begger, other], [.. (GameObject[])Field<BeggersHit>("Beggers"), .. (GameObject[])Field<BeggersHit>("Others")]);
		Assert.Equal(beggerAnimator, Field<BeggersHit>("animator"));
		Assert.Equal(bow, Field<BeggersHit>("bowTarget"));
	}

	[Fact]
	public void OtherHitTakesTargetAnimator() => Assert.Equal(otherAnimator, Field<OtherHit>("animator"));

	[Fact]
	public void SpinnerDrawsWrappedAngleUntilShowcaseReplacesIt() {
		// The expected rect is a 70-pixel square centred on the stub's 640 by 480 screen:
		// (640-70)/2 = 285 and (480-70)/2 = 205.
		Assert.Equal((90, new Rect(285, 205, 70, 70), 2), (GUIUtility.angle, GUI.rect, spinner.count));
		Assert.True(showcase.activeSelf);
	}

	[Fact]
	public void PropellerAddsUpReversedTurns() => Assert.Equal(1, System.Numerics.Quaternion.Dot(Quaternion.AngleAxis(-225, Vector3.up).q, propeller.transform.localRotation.q), 5);

	[Fact]
	public void DownsideUpPropellerTakesAngleFromTime() => Assert.Equal(Quaternion.AngleAxis(235, Vector3.up), downsideUp.transform.localRotation);
}
