/*
 * Loops the renderer's main texture through frames at framesPerSecond, wrapping the index by the
 * array length.
 */
using UnityEngine;
[System.Serializable]
public class NewBehaviourScript1 : MonoBehaviour
{
	public Texture[] frames;
	public int framesPerSecond = 10;
	public NewBehaviourScript1() {}
	public virtual void Update()
	{
		int kare = (int)(Time.time * framesPerSecond % frames.Length);
		renderer.material.mainTexture = frames[kare];
	}
	
	public virtual void Main()
	{
	}
}
