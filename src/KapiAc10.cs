/*
 * Plays the animations of the objects tagged KapiSol and KapiSag and shows the MenuArkasi renderer
 * once Kontrol10.dugmesayisi reaches four. The dur coroutine then halts both animations half a
 * second later and moves the two objects to fixed positions.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class KapiAc10 : MonoBehaviour
{
    public KapiAc10()
    {
    }
    
    public virtual void Update()
    {
        // Once four buttons are pressed and Kontrol10.bolumbitti is not true, this plays the
        // animations, starts the dur coroutine and turns itself off, so that they start once.
        if (Kontrol10.dugmesayisi == 4 && !Kontrol10.bolumbitti)
        {
            GameObject.FindGameObjectWithTag("KapiSol").animation.Play();
            GameObject.FindGameObjectWithTag("KapiSag").animation.Play();
            GameObject.FindGameObjectWithTag("MenuArkasi").renderer.enabled = true;
            StartCoroutine(dur());
            enabled = false;
        }
    }
    
    /// <summary>
    /// Setting enabled to false only stops Update; the coroutine started just before it keeps
    /// running, so dur still finishes.
    /// </summary>
    public virtual IEnumerator dur()
    {
        yield return new WaitForSeconds(0.5f);
        GameObject.FindGameObjectWithTag("KapiSol").animation.Stop();
        GameObject.FindGameObjectWithTag("KapiSag").animation.Stop();
        // transform.position returns a Vector3 copy, so each axis is changed on the copy and then
        // written back; KapiSol ends at (-0.72, 6.56, -8.08).
        Vector3 solKonum = GameObject.FindGameObjectWithTag("KapiSol").transform.position;
        solKonum.x = -0.72f;
        GameObject.FindGameObjectWithTag("KapiSol").transform.position = solKonum;
        solKonum = GameObject.FindGameObjectWithTag("KapiSol").transform.position;
        solKonum.y = 6.56f;
        GameObject.FindGameObjectWithTag("KapiSol").transform.position = solKonum;
        solKonum = GameObject.FindGameObjectWithTag("KapiSol").transform.position;
        solKonum.z = -8.08f;
        GameObject.FindGameObjectWithTag("KapiSol").transform.position = solKonum;
        // The same read, change and write-back steps leave KapiSag at (-1.11, 2.73, -7.7),
        // whatever its position was when the animation stopped.
        Vector3 sagKonum = GameObject.FindGameObjectWithTag("KapiSag").transform.position;
        sagKonum.x = -1.11f;
        GameObject.FindGameObjectWithTag("KapiSag").transform.position = sagKonum;
        sagKonum = GameObject.FindGameObjectWithTag("KapiSag").transform.position;
        sagKonum.y = 2.73f;
        GameObject.FindGameObjectWithTag("KapiSag").transform.position = sagKonum;
        sagKonum = GameObject.FindGameObjectWithTag("KapiSag").transform.position;
        sagKonum.z = -7.7f;
        GameObject.FindGameObjectWithTag("KapiSag").transform.position = sagKonum;
    }
    
    public virtual void Main()
    {
    }
}
