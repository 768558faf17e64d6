using System;
using UnityEngine;

[Serializable]
public class KapiAc17 : MonoBehaviour
{
    public KapiAc17() {}

    public virtual void Update()
    {
        // Runs once the count is 4 and the level is not finished: the doors play, then snap open
        // half a second later, and the script turns itself off.
        if (Kontrol17.dugmesayisi == 4 && !Kontrol17.bolumbitti)
        {
            GameObject.FindGameObjectWithTag("KapiSol").animation.Play();
            GameObject.FindGameObjectWithTag("KapiSag").animation.Play();
            GameObject.FindGameObjectWithTag("MenuArkasi").renderer.enabled = true;
            StartCoroutine(dur());
            enabled = false;
        }
    }

    /// <summary>
    /// Stopping the animations before setting positions keeps them from moving the doors off these
    /// fixed open positions.
    /// </summary>
    public virtual System.Collections.IEnumerator dur()
    {
        yield return new WaitForSeconds(0.5f);
        GameObject.FindGameObjectWithTag("KapiSol").animation.Stop();
        GameObject.FindGameObjectWithTag("KapiSag").animation.Stop();

        Transform kapiSol = GameObject.FindGameObjectWithTag("KapiSol").transform;
        Vector3 solKonum = kapiSol.position;
        // Each coordinate is written separately so the door lands exactly on this world position.
        solKonum.x = -0.72f;
        solKonum.y = 6.56f;
        solKonum.z = -8.08f;
        kapiSol.position = solKonum;

        Transform kapiSag = GameObject.FindGameObjectWithTag("KapiSag").transform;
        Vector3 sagKonum = kapiSag.position;
        sagKonum.x = -1.11f;
        sagKonum.y = 2.73f;
        sagKonum.z = -7.7f;
        kapiSag.position = sagKonum;
    }

    public virtual void Main() {}
}
