/*
 * Loads the "menu" scene as soon as this component starts; Update does nothing.
 */
using UnityEngine;
public class menu : MonoBehaviour
{
	public virtual void Start(){Application.LoadLevel("menu");}
	public virtual void Update(){}
}
