/*
 * Polls the static Kontrol12 fields each frame; when dugmesayisi is 4 and bolumbitti is false, it
 * plays the animations on the objects tagged KapiSol and KapiSag and shows the MenuArkasi
 * renderer. Half a second later it stops both animations and snaps each object to a fixed world
 * position.
 */
using UnityEngine;

[System.Serializable]
public class KapiAc12 : MonoBehaviour
{
    public KapiAc12()
    {
    }

    public virtual void Update()
    {
        if (Kontrol12.dugmesayisi == 4 && !Kontrol12.bolumbitti)
        {
            // This runs once four buttons are pressed and bolumbitti isn't true: the script then
            // turns itself off.
            GameObject.FindGameObjectWithTag("KapiSol").animation.Play();
            GameObject.FindGameObjectWithTag("KapiSag").animation.Play();
            GameObject.FindGameObjectWithTag("MenuArkasi").renderer.enabled = true;
            StartCoroutine(this.dur());
            // Disabling the component stops further Update calls, but the dur coroutine started
            // above keeps running.
            enabled = false;
        }
    }

    virtual public System.Collections.IEnumerator dur()
    {
        yield return new WaitForSeconds(0.5f);
        GameObject.FindGameObjectWithTag("KapiSol").animation.Stop();
        GameObject.FindGameObjectWithTag("KapiSag").animation.Stop();

        Transform kapiSol = GameObject.FindGameObjectWithTag("KapiSol").transform;
        // Transform.position returns a Vector3 copy, so the copy is edited and then assigned back.
        Vector3 solPosition = kapiSol.position;
        solPosition.x = -0.72f;
        solPosition.y = 6.56f;
        solPosition.z = -8.08f;
        kapiSol.position = solPosition;

        Transform kapiSag = GameObject.FindGameObjectWithTag("KapiSag").transform;
        Vector3 sagPosition = kapiSag.position;
        sagPosition.x = -1.11f;
        sagPosition.y = 2.73f;
        sagPosition.z = -7.7f;
        kapiSag.position = sagPosition;
    }

    public virtual void Main()
    {
    }
}
