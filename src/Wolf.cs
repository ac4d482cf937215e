public enum EnemyState {
	Idle,
	Attacking
}

/// <summary>
/// The type decides the sound, with a growl for Wolf and a crawl for BigEnem.
/// </summary>
public enum EnemyType {
	Wolf, 
	BigEnem
}
