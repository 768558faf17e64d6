using System;

[Serializable]
public class KapiAc17 : UnityEngine.MonoBehaviour
{
    public KapiAc17() {}

    public virtual void Update()
    {
        bool x = true;
        // Runs once the count is 4 and the level is not finished: the doors play, then snap open
        // half a second later, and the script turns itself off.
        if (Kontrol17.dugmesayisi == 4 && Kontrol17.bolumbitti != x)
        {
            UnityEngine.GameObject.FindGameObjectWithTag("KapiSol").animation.Play();
            UnityEngine.GameObject.FindGameObjectWithTag("KapiSag").animation.Play();
            UnityEngine.GameObject.FindGameObjectWithTag("MenuArkasi").renderer.enabled = true;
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
        yield return new UnityEngine.WaitForSeconds(0.5f);
        UnityEngine.GameObject.FindGameObjectWithTag("KapiSol").animation.Stop();
        UnityEngine.GameObject.FindGameObjectWithTag("KapiSag").animation.Stop();

        UnityEngine.Transform kapiSol = UnityEngine.GameObject.FindGameObjectWithTag("KapiSol").transform;
        UnityEngine.Vector3 solKonum = kapiSol.position;
        // Each coordinate is written separately so the door lands exactly on this world position.
        solKonum.x = -0.72f;
        solKonum.y = 6.56f;
        solKonum.z = -8.08f;
        kapiSol.position = solKonum;

        UnityEngine.Transform kapiSag = UnityEngine.GameObject.FindGameObjectWithTag("KapiSag").transform;
        UnityEngine.Vector3 sagKonum = kapiSag.position;
        sagKonum.x = -1.11f;
        sagKonum.y = 2.73f;
        sagKonum.z = -7.7f;
        kapiSag.position = sagKonum;
    }

    public virtual void Main() {}
}
