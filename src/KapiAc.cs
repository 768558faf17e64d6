using UnityEngine;
/// <summary>
/// Tied to the door switch through Kontrol's static fields, so it needs no reference to the player
/// object.
/// </summary>
[System.Serializable]
public class KapiAc : MonoBehaviour
{
	public KapiAc() {}
	public virtual void Update()
	{
		// Once the switch count is exactly 1 and the level is still running, this starts the door
		// animations and the coroutine, then turns itself off so that they start once.
		if(Kontrol.dugmesayisi == 1)
		{
			if(!Kontrol.bolumbitti)
			{
				GameObject.FindGameObjectWithTag("KapiSol").animation.Play();
				GameObject.FindGameObjectWithTag("KapiSag").animation.Play();
				GameObject.FindGameObjectWithTag("MenuArkasi").renderer.enabled = true;
				StartCoroutine_Auto(dur());
				enabled = false;
			}
		}
	}
	
	/// <summary>
	/// After half a second, stops both doors and snaps them to fixed open positions in world space.
	/// </summary>
	public virtual System.Collections.IEnumerator dur()
	{
		yield return new WaitForSeconds(0.5f);
		GameObject.FindGameObjectWithTag("KapiSol").animation.Stop();
		GameObject.FindGameObjectWithTag("KapiSag").animation.Stop();
		GameObject.FindGameObjectWithTag("KapiSol").transform.position = new Vector3(-0.72f, 6.56f, -8.08f);
		GameObject.FindGameObjectWithTag("KapiSag").transform.position = new Vector3(-1.11f, 2.73f, -7.7f);
	}
	
	public virtual void Main()
	{
	}
}
