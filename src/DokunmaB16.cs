/*
 * On entering a trigger named SolaGonder or AltaGonder, raises its own static dokunmaDurumu flag,
 * which is a separate field from the one in Dokunma, sets the velocity of engel and plays the
 * trigger's animation.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class DokunmaB16 : MonoBehaviour
{
    [NonSerialized]
    public static bool dokunmaDurumu = false;
    
    
    public DokunmaB16()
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
        if (other.name == "SolaGonder")
        {
            dokunmaDurumu = true;
            GameObject.Find("engel").rigidbody.velocity = Vector3.left*10;
            GameObject.Find("SolaGonder").animation.Play();
        }
        if (other.name == "AltaGonder")
        {
            dokunmaDurumu = true;
            GameObject.Find("engel").rigidbody.velocity = Vector3.back*15;
            GameObject.Find("AltaGonder").animation.Play();
            yield return new WaitForSeconds(1.1f);
            dokunmaDurumu = false;
            // After the 1.1-second wait, making engel kinematic stops physics from moving it
            // further, so it stays wherever the back push left it.
            GameObject.Find("engel").rigidbody.isKinematic = true;
        }
    }
    
    public virtual void Main()
    {
    }
}
