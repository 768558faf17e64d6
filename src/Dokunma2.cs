/*
 * On entering a trigger named SagaGonder or AltaGonder, raises the static dokunmaDurumu2 flag,
 * sends the object engel2 right at 20 or back at 15 units per second, plays the trigger's
 * animation, and clears the flag half a second later.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class Dokunma2 : MonoBehaviour
{
    [NonSerialized]
    public static bool dokunmaDurumu2 = false;
    
    
    public Dokunma2()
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
            dokunmaDurumu2 = true;
            // The velocity is assigned outright, replacing whatever motion engel2 already had.
            GameObject.Find("engel2").rigidbody.velocity = Vector3.right*20;
            GameObject.Find("SagaGonder").animation.Play();
            yield return new WaitForSeconds(0.5f);
            dokunmaDurumu2 = false;
        }
        if (other.name == "AltaGonder")
        {
            dokunmaDurumu2 = true;
            GameObject.Find("engel2").rigidbody.velocity = Vector3.back*15;
            GameObject.Find("AltaGonder").animation.Play();
            yield return new WaitForSeconds(0.5f);
            dokunmaDurumu2 = false;
        }
    }
    
    public virtual void Main()
    {
    }
}
