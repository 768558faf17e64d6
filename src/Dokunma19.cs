/*
 * Pushes the object named "engel" right, back or left when a trigger meets one of three named
 * objects, playing that object's animation and setting a shared flag.
 */
using UnityEngine;
using System.Collections;
public class Dokunma19:MonoBehaviour{
/// <summary>
/// Static, so all instances share it; it is true for one second during a right or back push.
/// </summary>
public static bool dokunmaDurumu= false;
public virtual void Start(){}
public virtual void Update(){}
public virtual IEnumerator OnTriggerEnter(Collider other){
		if(other.name=="SagaGonderb19"){
dokunmaDurumu= true;
			GameObject.Find("engel").rigidbody.velocity=Vector3.right*20;
			GameObject.Find("SagaGonderb19").animation.Play();
					yield return new WaitForSeconds(1.0f);
					dokunmaDurumu = false;
		}
		if(other.name=="AltaGonderb19"){
			dokunmaDurumu= true;
			GameObject.Find("engel").rigidbody.velocity=Vector3.back*15;
			GameObject.Find("AltaGonderb19").animation.Play();
			yield return new WaitForSeconds(1.0f);
			dokunmaDurumu = false;
		}

		if(other.name=="SolaGonderb19"){
			dokunmaDurumu= true;
					GameObject.Find("engel").rigidbody.velocity=Vector3.left*15;
					GameObject.Find("SolaGonderb19").animation.Play();
			yield return new WaitForSeconds(0.4f);
			GameObject.Find("engel").rigidbody.isKinematic=true;
		}
}
}
