/// <summary>
/// Tied to the door switch through Kontrol's static fields, so it needs no reference to the player
/// object.
/// </summary>
[System.Serializable]
public class KapiAc : UnityEngine.MonoBehaviour
{
	public KapiAc() {}
	public virtual void Update()
	{
		// Once the switch count is exactly 1 and the level is still running, this starts the door
		// animations and the coroutine, then turns itself off so that they start once.
		bool dogru = true;
		if(Kontrol.dugmesayisi == 1)
		{
			if(Kontrol.bolumbitti != dogru)
			{
				UnityEngine.GameObject.FindGameObjectWithTag("KapiSol").animation.Play();
				UnityEngine.GameObject.FindGameObjectWithTag("KapiSag").animation.Play();
				UnityEngine.GameObject.FindGameObjectWithTag("MenuArkasi").renderer.enabled = true;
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
		yield return new UnityEngine.WaitForSeconds(0.5f);
		UnityEngine.GameObject.FindGameObjectWithTag("KapiSol").animation.Stop();
		UnityEngine.GameObject.FindGameObjectWithTag("KapiSag").animation.Stop();
		UnityEngine.GameObject.FindGameObjectWithTag("KapiSol").transform.position = new UnityEngine.Vector3(-0.72f, 6.56f, -8.08f);
		UnityEngine.GameObject.FindGameObjectWithTag("KapiSag").transform.position = new UnityEngine.Vector3(-1.11f, 2.73f, -7.7f);
	}
	
	public virtual void Main()
	{
	}
}
