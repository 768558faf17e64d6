using UnityEngine;

[System.Serializable()]
public class KapiAc16 : MonoBehaviour {
	/// <summary>
	/// Once the condition holds, plays the doors and starts dur, then turns itself off; the doors
	/// end at the fixed coordinates below.
	/// </summary>
	public virtual void  Update (){
		if(Kontrol16.dugmesayisi==2 && !Kontrol16.bolumbitti){
			GameObject.FindGameObjectWithTag("KapiSol").animation.Play();
			GameObject.FindGameObjectWithTag("KapiSag").animation.Play();
			GameObject.FindGameObjectWithTag("MenuArkasi").renderer.enabled = true;
			StartCoroutine(dur());
			enabled = false;
		}
	}

	/// <summary>
	/// The animation runs half a second before it is stopped; the open pose comes from the fixed
	/// positions set here.
	/// </summary>
	public virtual System.Collections.IEnumerator  dur (){
		yield return new WaitForSeconds(0.5f);
		GameObject.FindGameObjectWithTag("KapiSol").animation.Stop();
		GameObject.FindGameObjectWithTag("KapiSag").animation.Stop();
		// Each axis is read back and written separately, so the other two axes keep their current
		// values until set.
		Vector3 konum=GameObject.FindGameObjectWithTag("KapiSol").transform.position;
		konum.x=-0.72F;
		GameObject.FindGameObjectWithTag("KapiSol").transform.position=konum;
		konum=GameObject.FindGameObjectWithTag("KapiSol").transform.position;
		konum.y=6.56F;
		GameObject.FindGameObjectWithTag("KapiSol").transform.position=konum;
		konum=GameObject.FindGameObjectWithTag("KapiSol").transform.position;
		konum.z=-8.08F;
		GameObject.FindGameObjectWithTag("KapiSol").transform.position=konum;
		konum=GameObject.FindGameObjectWithTag("KapiSag").transform.position;
		konum.x= -1.11F;
		GameObject.FindGameObjectWithTag("KapiSag").transform.position=konum;
		konum=GameObject.FindGameObjectWithTag("KapiSag").transform.position;
		konum.y= 2.73F;
		GameObject.FindGameObjectWithTag("KapiSag").transform.position=konum;
		konum=GameObject.FindGameObjectWithTag("KapiSag").transform.position;
		konum.z= -7.70F;
		GameObject.FindGameObjectWithTag("KapiSag").transform.position=konum;

	}

	public virtual void  Main (){
	}
}
