/*
 * Loads the "bolumsec" scene as soon as this component starts; Update does nothing.
 */
using UnityEngine;

public class bolumsecegecis: MonoBehaviour
{
	public virtual void Start(){Application.LoadLevel("bolumsec");}
	public virtual void Update(){}
}
