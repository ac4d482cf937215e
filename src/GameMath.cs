/*
 * Gives the angle, in radians, of the direction from one point to another.
 */
using UnityEngine;

public static class GameMath {
	public static float RotationTo(Vector2 from, Vector2 to) {
		return Mathf.Atan2(to.y - from.y, to.x - from.x);
	}
}
