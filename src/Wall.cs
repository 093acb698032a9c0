/*
 * Knocks Ball-tagged bodies that hit the wall back toward the field center, with upward lift and a
 * kick sound.
 */
using UnityEngine;

public class Wall : MonoBehaviour {
	void OnCollisionEnter(Collision collision) {
		if (collision.collider.tag == "Ball") {
			Vector3 pos = collision.transform.position;
			pos.y = 0;
			Vector3 dir = ((Const.FieldCenter - pos).normalized) * 5;
			dir.y = 2;
			collision.rigidbody.AddForce(dir, ForceMode.Impulse);
			SoundUtil.PlayKick(pos);
		}
	}
}
