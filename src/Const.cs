using UnityEngine;

public static class Const
{
	// The field centre: the origin, on the ground.
	public static readonly Vector3 FieldCenter = new Vector3(0, 0, 0);
}
