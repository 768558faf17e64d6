using UnityEngine;

[System.Serializable]
public class KapiAc20 : MonoBehaviour {
	/// <summary>
	/// Runs once two buttons are counted and the level is unfinished: the animations start, dur
	/// snaps the doors half a second later, and the script turns itself off.
	/// </summary>
	public virtual void  Update (){
		if(Kontrol20.dugmesayisi==2 && !Kontrol20.bolumbitti)
		{
			GameObject.FindGameObjectWithTag("KapiSol").animation.Play();
			GameObject.FindGameObjectWithTag("KapiSag").animation.Play();
			GameObject.FindGameObjectWithTag("MenuArkasi").renderer.enabled=true;
			
			// dur lets the door animations run half a second, then places the doors at the fixed
			// positions below.
			StartCoroutine(dur());
			enabled = false;
		}
	}
	
	/// <summary>
	/// After half a second, stops both door animations, then writes each world axis separately; the
	/// final positions are left door (-0.72, 6.56, -8.08) and right door (-1.11, 2.73, -7.7).
	/// </summary>
	public virtual System.Collections.IEnumerator  dur (){
		yield return new WaitForSeconds(0.5f);
		GameObject.FindGameObjectWithTag("KapiSol").animation.Stop();
		GameObject.FindGameObjectWithTag("KapiSag").animation.Stop();
		
		// Each axis is rewritten from a fresh read of the position, so the earlier axis writes are
		// kept.
		Vector3 solPozisyonX=GameObject.FindGameObjectWithTag("KapiSol").transform.position;
		solPozisyonX.x=-0.72f;
		GameObject.FindGameObjectWithTag("KapiSol").transform.position=solPozisyonX;
		
		Vector3 solPozisyonY=GameObject.FindGameObjectWithTag("KapiSol").transform.position;
		solPozisyonY.y=6.56f;
		GameObject.FindGameObjectWithTag("KapiSol").transform.position=solPozisyonY;
				
		Vector3 solPozisyonZ=GameObject.FindGameObjectWithTag("KapiSol").transform.position;
		solPozisyonZ.z=-8.08f;
		GameObject.FindGameObjectWithTag("KapiSol").transform.position=solPozisyonZ;
		
		
		
		Vector3 sagPozisyonX=GameObject.FindGameObjectWithTag("KapiSag").transform.position;
		sagPozisyonX.x=-1.11f;
		GameObject.FindGameObjectWithTag("KapiSag").transform.position=sagPozisyonX;
		
		Vector3 sagPozisyonY=GameObject.FindGameObjectWithTag("KapiSag").transform.position;
		sagPozisyonY.y=2.73f;
		GameObject.FindGameObjectWithTag("KapiSag").transform.position=sagPozisyonY;
		
		Vector3 sagPozisyonZ=GameObject.FindGameObjectWithTag("KapiSag").transform.position;
		sagPozisyonZ.z=-7.7f;
		GameObject.FindGameObjectWithTag("KapiSag").transform.position=sagPozisyonZ;
	}
	
	public virtual void  Main (){
	}
}
