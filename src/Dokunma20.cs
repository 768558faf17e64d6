/*
 * Reacts when this trigger meets a pad named AltaGonder, UsteGonder or UsteGonder2: it sets the
 * shared flag, pushes engel back or forward at 15, plays the pad's animation, then freezes engel
 * one second later.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Dokunma20 : MonoBehaviour {
	[System.NonSerialized]
	public static bool dokunmaDurumu=false;
	
	public virtual void  Start (){
	}
	
	public virtual void  Update (){
	}
	
	/// <summary>
	/// Unity runs this IEnumerator form as a coroutine, so each wait pauses only this call; since
	/// the names differ, at most one branch runs.
	/// </summary>
	public virtual IEnumerator  OnTriggerEnter ( Collider  other  ){
		if(other.name=="AltaGonder")
		{
			dokunmaDurumu=true;
			GameObject.Find("engel").rigidbody.velocity=Vector3.back*15;
			GameObject.Find("AltaGonder").animation.Play();
			yield return new WaitForSeconds(1f);
			GameObject.Find("engel").rigidbody.isKinematic=true;
		}
		
		if(other.name=="UsteGonder")
		{
			dokunmaDurumu=true;
			GameObject.Find("engel").rigidbody.velocity=Vector3.forward*15;
			GameObject.Find("UsteGonder").animation.Play();
			yield return new WaitForSeconds(1f);
			GameObject.Find("engel").rigidbody.isKinematic=true;
		}
		
		if(other.name=="UsteGonder2")
		{
			dokunmaDurumu=true;
			GameObject.Find("engel").rigidbody.velocity=Vector3.forward*15;
			GameObject.Find("UsteGonder2").animation.Play();
			yield return new WaitForSeconds(1f);
			GameObject.Find("engel").rigidbody.isKinematic=true;
		}
	}
	
	public virtual void  Main (){
	}
}
