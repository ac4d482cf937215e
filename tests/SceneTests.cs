/*
 * Plays the scene with four sets of arguments and checks each result string. The patrol part of
 * that string is expected to be the same for every set.
 */
using Microsoft.VisualStudio.TestTools.UnitTesting;

[TestClass]
public class SceneTests {
	[TestMethod]
	[DataRow(EnemyType.Wolf, true, "Humanoid", "True, crawling: False, then at (-0.0, 2.0)")]
	[DataRow(EnemyType.Wolf, false, "Humanoid", "False, crawling: False, then at (1.5, 1.5)")]
	[DataRow(EnemyType.Wolf, true, "WayPoint", "False, crawling: False, then at (1.5, 1.5)")]
	[DataRow(EnemyType.BigEnem, false, "Humanoid", "False, crawling: True, then at (-0.0, 2.0)")]
	public void Play(EnemyType type, bool canChase, string tag, string rest) {
		Assert.AreEqual("patrolled to (3.0, 1.0), growling: " + rest, Scene.Play(type, canChase, tag));
	}
}
