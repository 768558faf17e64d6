/*
 * On meeting a pad named AltaGonder, UsteGonder or UsteGonder2, it sets this class's static flag,
 * launches engel2, plays that pad's animation, and after a delay makes engel2 kinematic so physics
 * stops moving it.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class bc : MonoBehaviour {
	[System.NonSerialized]
	public static bool dokunmaDurumu;
	
	public virtual void  Start (){
	}
	
	public virtual void  Update (){
		
	}
	
	public virtual IEnumerator  OnTriggerEnter ( Collider  other  ){
		if(other.name=="AltaGonder")
		{
			dokunmaDurumu=true;
			GameObject.Find("engel2").rigidbody.velocity=Vector3.back*18;
			GameObject.Find("AltaGonder").animation.Play();
			yield return new WaitForSeconds(1);
			GameObject.Find("engel2").rigidbody.isKinematic=true;
		}
		if(other.name=="UsteGonder")
		{
			dokunmaDurumu=true;
			GameObject.Find("engel2").rigidbody.velocity=Vector3.forward*15;
			GameObject.Find("UsteGonder").animation.Play();
			// Forward pads wait 1.2 seconds, so engel2 at 15 units per second covers about 18
			// units unhindered, matching the back push of 18 for 1 second.
			yield return new WaitForSeconds(1.2f);
			GameObject.Find("engel2").rigidbody.isKinematic=true;
		}
		if(other.name=="UsteGonder2")
		{
			dokunmaDurumu=true;
			GameObject.Find("engel2").rigidbody.velocity=Vector3.forward*15;
			GameObject.Find("UsteGonder2").animation.Play();
			yield return new WaitForSeconds(1.2f);
			GameObject.Find("engel2").rigidbody.isKinematic=true;
		}
	}
	
	public virtual void  Main (){
	}
}
