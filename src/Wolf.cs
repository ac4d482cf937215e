/*
 * Moves an enemy toward the last humanoid position it was given; until one arrives it stays idle
 * and sets no velocity.
 */
using UnityEngine;

public enum EnemyState {
	Idle,
	Attacking
}

public enum EnemyType {
	Wolf, 
	BigEnem
}

public class Wolf : MonoBehaviour {
	public EnemyType type;
	public bool CanChase = true;
	private EnemyState state = EnemyState.Idle;
	private Vector2 humanoidCoords;
	
	public bool GetCanChase() {
		return CanChase;
	}
	
	/// <summary>
	/// State never returns to Idle, so one call starts a chase that lasts.
	/// </summary>
	public void SetHumanoidCoords(Vector2 coords) {
		humanoidCoords = coords;
		state = EnemyState.Attacking;
	}
	
	void Update() {
		if (state == EnemyState.Attacking) {
			float rot = GameMath.RotationTo(transform.position, humanoidCoords);
			// Cos and sin of the angle form a unit vector, so the chase speed is one unit per
			// second.
			rigidbody2D.velocity = new Vector2(Mathf.Cos(rot), Mathf.Sin(rot));
		}
	}
}
