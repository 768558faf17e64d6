/*
 * Marks its game object with DontDestroyOnLoad so it survives later scene loads.
 */
using UnityEngine;

public class muzik : MonoBehaviour
{
	public virtual void Awake(){DontDestroyOnLoad(gameObject);}
}
