using System.Collections;
using UnityEngine;

public class player : MonoBehaviour
{

	// The dash goes from the start line at -3.2 up to the stage line at 2.5 in five steps, then
	// back down the same way.
	public void jump()
	{
		StartCoroutine(dash());
	}

	IEnumerator dash()
	{
		for (int i = 1; i <= 5; i++)
		{
			yield return new WaitForSeconds(0.02f);

			transform.position = new Vector3(transform.position.x, -3.2f + 1.14f * i, 0f);
		}

		for (int i = 4; i >= 0; i--)
		{
			yield return new WaitForSeconds(0.02f);

			transform.position = new Vector3(transform.position.x, -3.2f + 1.14f * i, 0f);
		}
	}

	// The end of a run by time-out. The player is removed, so that the one made by the next start
	// or continue is the one that a tap finds.
	public void gmo()
	{
		Destroy(gameObject);
	}

	// The end of a run after an enemy hit pushed the timer past its end.
	public void gmo2()
	{
		Destroy(gameObject);
	}
}
