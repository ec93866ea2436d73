using UnityEngine;

/// <summary>
/// While enabled, jitters the camera by shakeAmount for shake seconds, then puts it back and
/// disables itself.
/// </summary>
public class CameraShake : MonoBehaviour
{
	public float shake;
	public float shakeAmount;

	private Vector3 mOriginalPos;

	void OnEnable()
	{
		mOriginalPos = transform.localPosition;
	}

	void Update()
	{
		if (shake > 0f)
		{
			transform.localPosition = mOriginalPos + new Vector3(Random.Range(-1f, 1f) * shakeAmount, Random.Range(-1f, 1f) * shakeAmount, 0f);
			shake -= Time.deltaTime;
		}
		else
		{
			shake = 0f;
			transform.localPosition = mOriginalPos;
			enabled = false;
		}
	}
}
