/*
 * Drives the game through the stub engine, stepping 0.1-second frames with chosen keys held. The
 * constructor clears the scene, registers Game under "game" for LoadLevel and builds a fresh
 * level. The helpers read the player's x, the live bales, the road offset and whether both
 * messages are showing.
 */
using System.Linq;
using UnityEngine;
using Xunit;
using static UnityEngine.Object;

public class GameTests {
	public GameTests() {
		Application.scene.Clear();
		Application.levels["game"] = Program.Game;
		Program.Game();
	}

	static void Run(int frames, params KeyCode[] keys) {
		for (var i = 0; i < frames; i++)
			Application.Frame(0.1f, keys);
	}

	static float X => PlayerMovement.Instance.transform.position.x;
	static Transform[] Hay => Application.scene.Where(o => o.tag == "HAY").Select(o => o.transform).ToArray();
	static float Road => FindObjectOfType<ScrollTexture>().renderer.material.offset.y;
	static bool Messages => FindObjectOfType<ShowBatman>().batman.enabled && FindObjectOfType<ShowBatman>().tryAgain.enabled;

	[Fact]
	public void SteeringStopsAtTheLocks() {
		Run(10, KeyCode.A);
		Assert.Equal(-3, X);
		Run(10, KeyCode.RightArrow);
		Run(10, KeyCode.D);
		Assert.Equal(3, X);
	}

	[Fact]
	public void BalesSpawnAfterOneToThreeSecondsThenRollAndSpin() {
		var frames = 0;
		// Steps until a bale appears, giving up after 40 frames; 10 to 30 frames is 1 to 3 seconds
		// at 0.1 s a frame.
		for (; Hay.Length == 0 && frames < 40; frames++)
			Run(1);
		Assert.InRange(frames, 10, 30);
		Assert.Equal(30, Hay[0].position.z);
		Run(1);
		// After one more frame, 90 × 0.1 = 9 degrees of spin is expected.
		Assert.Equal((29, -9), (Hay[0].position.z, Hay[0].rotation.eulerAngles.x));
	}

	[Fact]
	public void RoadScrolls() {
		Run(10);
		// 10 frames of 0.1 s at 0.5 per second give 0.5, compared to 3 decimal places.
		Assert.Equal(0.5f, Road, 3);
	}

	[Fact]
	public void AHitFreezesTheRunAndShowsTheMessages() {
		Run(61);
		Assert.False(PlayerMovement.Instance.Running);
		Assert.True(Messages);
		var bale = Hay[0];
		var before = (X, bale.position, bale.rotation, Road);
		Run(5, KeyCode.LeftArrow);
		Assert.Equal(before, (X, bale.position, bale.rotation, Road));
	}

	[Fact]
	public void BalesThatPassAreRemovedAtTheEndZone() {
		Run(90, KeyCode.LeftArrow);
		Assert.True(PlayerMovement.Instance.Running);
		Assert.All(Hay, hay => Assert.True(hay.position.z > -5));
	}

	[Fact]
	public void SpaceBringsTheLevelBackNew() {
		Run(61);
		Run(1, KeyCode.Space);
		Assert.Equal((true, false, 0, 0f), (PlayerMovement.Instance.Running, Messages, Hay.Length, Road));
	}
}
