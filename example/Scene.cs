// Does the engine's part: builds one enemy, calls its scripts and moves it.
using System;
using UnityEngine;

public static class Scene {
	public static string Play(EnemyType type, bool canChase, string tag) {
		GameObject body = new GameObject();
		// Gives the body two child waypoints, at (3, 0) and (3, 3), which it holds as its
		// transform's children.
		foreach (int y in new[] { 0, 3 }) {
			body.transform.children.Add(new GameObject { tag = "WayPoint", transform = { position = new Vector2(3, y) } }.transform);
		}
		Wolf wolf = new Wolf { gameObject = body, type = type, CanChase = canChase };
		WolfSound growl = new WolfSound { gameObject = new GameObject() };
		CrawlerSound crawl = new CrawlerSound { gameObject = new GameObject() };
		// The follow script and the wolf share one body, so both read and set the same transform
		// and velocity.
		WolfFollowHumanoid follow = new WolfFollowHumanoid { gameObject = body, ShouldWaypoints = true, wolf = wolf, wolfSound = growl, crawlSound = crawl };
		void Run() {
			// Each frame runs follow before wolf, then moves the body by velocity times 0.02. For
			// example, 200 frames at velocity (1, 0) move it 4 units.
			for (int frame = 0; frame < 200; frame++) {
				follow.SendMessage("Update");
				wolf.SendMessage("Update");
				Vector2 pos = body.transform.position, velocity = body.rigidbody2D.velocity;
				body.transform.position = new Vector2(pos.x + velocity.x * 0.02f, pos.y + velocity.y * 0.02f);
			}
		}
		follow.SendMessage("Start");
		Run();
		Vector2 patrolled = body.transform.position;
		GameObject humanoid = new GameObject { tag = tag, transform = { position = new Vector2(0, 2) } };
		follow.SendMessage("OnTriggerStay2D", new Collider2D { gameObject = humanoid });
		Run();
		// Each sound object's isPlaying is only ever set to true, so it shows whether that sound
		// was played at any point.
		return $"patrolled to {patrolled}, growling: {growl.audio.isPlaying}, crawling: {crawl.audio.isPlaying}, then at {body.transform.position}";
	}

	static void Main() {
		Console.WriteLine(Play(EnemyType.Wolf, true, "Humanoid"));
	}
}
