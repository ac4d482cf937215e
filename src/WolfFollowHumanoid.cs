/*
 * Moves an enemy along waypoints read from its tagged child objects. When a humanoid stays inside
 * its trigger, it plays the sound for the enemy's type and passes the humanoid's position to the
 * Wolf component, which then chases it.
 */
using UnityEngine;
using System.Collections.Generic;

public class WolfFollowHumanoid : MonoBehaviour {
	public Wolf wolf;
	public WolfSound wolfSound;
	public CrawlerSound crawlSound;
	private int currWP = 0;
	public bool ShouldWaypoints = false;
	List<Vector2> waypoints = new List<Vector2>();
	public bool ShouldLoopWaypoints = true;
	
	void Start() {
		if (ShouldWaypoints) {
			// The starting position is waypoint 0, so a looping route comes back here.
			waypoints.Add(new Vector2(transform.position.x, transform.position.y));
			foreach (Transform item in transform) {
				if (item.tag == "WayPoint") {
					waypoints.Add(new Vector2(item.position.x, item.position.y));
					// Only the positions are kept; the marker objects are removed.
					Destroy(item.gameObject);
				}
			}
		}
	}
	
	void Update() {
		if (ShouldWaypoints && currWP != 69) {
			Vector2 pos = new Vector2(transform.position.x, transform.position.y);
			
			// Within 0.1 units the waypoint counts as reached, and no velocity is set that frame.
			if (Vector2.Distance(pos, waypoints[currWP]) < 0.1f) {
				if (currWP != 69) {
					if (currWP < waypoints.Count -1) {
						currWP++;
					}
					else {
						if (ShouldLoopWaypoints) {
							currWP = 0;
						}
						else {
							// While currWP is 69 Update does nothing, so the route ends and the
							// velocity is left as it was.
							currWP = 69;
						}
					}
				}
			}
			else {
				if (currWP != 69) {
					float rot = GameMath.RotationTo(pos, waypoints[currWP]);
					rigidbody2D.velocity = new Vector2(Mathf.Cos(rot), Mathf.Sin(rot));
				}
			}
		}
	}
	
	private void OnTriggerStay2D(Collider2D other)
	{
		if (other.gameObject.tag == "Humanoid")
		{
			// A BigEnem chases even when CanChase is false.
			if (wolf.GetCanChase() || wolf.type == EnemyType.BigEnem) {
				if (!audio.isPlaying) {
					if (wolf.type == EnemyType.Wolf) {
						wolfSound.PlaySound();
					}
					if (wolf.type == EnemyType.BigEnem) {
						crawlSound.PlaySound();
					}
				}
				
				Vector2 pPos = new Vector2(other.gameObject.transform.position.x, other.gameObject.transform.position.y);
				wolf.SetHumanoidCoords(pPos);
			}
		}
	}
}
