/*
 * Reacts when this object enters a trigger named SagaGonder or AltaGonder: it raises the static
 * dokunmaDurumu flag, sets a velocity on the object named engel and plays that trigger's
 * animation.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class Dokunma : MonoBehaviour
{
    [NonSerialized]
    public static bool dokunmaDurumu = false;
    
    
    public Dokunma()
    {
    }
    
    public virtual void Start()
    {
    }
    
    public virtual void Update()
    {
    }
    
    public virtual IEnumerator OnTriggerEnter(Collider other)
    {
        if (other.name == "SagaGonder")
        {
            dokunmaDurumu = true;
            GameObject.Find("engel").rigidbody.velocity = Vector3.right*20;
            GameObject.Find("SagaGonder").animation.Play();
        }
        if (other.name == "AltaGonder")
        {
            dokunmaDurumu = true;
            GameObject.Find("engel").rigidbody.velocity = Vector3.back*15;
            GameObject.Find("AltaGonder").animation.Play();
            // Unity runs this IEnumerator handler as a coroutine; only this branch clears the
            // flag, one second later, so SagaGonder leaves it true.
            yield return new WaitForSeconds(1);
            dokunmaDurumu = false;
        }
    }
    
    public virtual void Main()
    {
    }
}
