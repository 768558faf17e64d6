using UnityEngine;
using System.Collections;

[System.Serializable]
public class KapiAc7 : MonoBehaviour
{
	
	// Update is called once per frame
	public virtual void Update ()
	{
		
	
		// The doors open once four switches are pressed, while the level is not yet finished.
		if (Kontrol7.dugmesayisi == 4 && !Kontrol7.bolumbitti)  
		{
			GameObject.FindGameObjectWithTag("KapiSol").animation.Play();
			GameObject.FindGameObjectWithTag("KapiSag").animation.Play();
			GameObject.FindGameObjectWithTag("MenuArkasi").renderer.enabled = true; //kapılar kilitlenirken arka menu aktif hale geliyor, kapılar açılırken arka plan kolayca kapanabiliyor.
			// The script turns itself off, so the dur coroutine and the animations start once.
			StartCoroutine(dur());
			enabled = false;
		}
	}
	
	public virtual IEnumerator dur() //sadece kapıları 0.5 saniye sonra durdur.
	{
		// The coroutine stops the animations and sets the positions when its wait ends.
		yield return new WaitForSeconds(0.5f); 
		GameObject.FindGameObjectWithTag("KapiSol").animation.Stop();
		GameObject.FindGameObjectWithTag("KapiSag").animation.Stop();
		// Each axis is written back separately because transform.position returns a copy, so
		// assigning one component of it directly does not move the door.
		Vector3 pozisyon = GameObject.FindGameObjectWithTag("KapiSol").transform.position;
		pozisyon.x = -0.72f; //kullanılmamış bir obje olan sol kapı'yı og kapı animasyonun olduğu objeye getir.
		GameObject.FindGameObjectWithTag("KapiSol").transform.position = pozisyon;
		pozisyon = GameObject.FindGameObjectWithTag("KapiSol").transform.position;
		pozisyon.y = 6.56f;
		GameObject.FindGameObjectWithTag("KapiSol").transform.position = pozisyon;
		pozisyon = GameObject.FindGameObjectWithTag("KapiSol").transform.position;
		pozisyon.z = -8.08f;
		GameObject.FindGameObjectWithTag("KapiSol").transform.position = pozisyon;
		pozisyon = GameObject.FindGameObjectWithTag("KapiSag").transform.position;
		pozisyon.x = -1.11f; //kullanılmamış bir obje olan sağ kapı'yı og kapı animasyonun olduğu objeye getir.
		GameObject.FindGameObjectWithTag("KapiSag").transform.position = pozisyon;
		pozisyon = GameObject.FindGameObjectWithTag("KapiSag").transform.position;
		pozisyon.y = 2.73f;
		GameObject.FindGameObjectWithTag("KapiSag").transform.position = pozisyon;
		pozisyon = GameObject.FindGameObjectWithTag("KapiSag").transform.position;
		pozisyon.z = -7.70f;
		GameObject.FindGameObjectWithTag("KapiSag").transform.position = pozisyon;
	}
	
	public virtual void Main () {}
	
}
