using UnityEngine;

[System.Serializable]
public class KapiAc18 : MonoBehaviour {
    public virtual void Update() {
    // This check passes once two buttons are pressed and bolumbitti is not true; the script then
    // turns itself off, so the doors, background and dur run once.
    if(Kontrol18.dugmesayisi==2 && !Kontrol18.bolumbitti)
    {
        GameObject.FindGameObjectWithTag("KapiSol").animation.Play();
        GameObject.FindGameObjectWithTag("KapiSag").animation.Play();
        GameObject.FindGameObjectWithTag("MenuArkasi").renderer.enabled=true;
        // dur stops the animations started just above half a second later, so the doors end at the
        // fixed positions it sets.
        StartCoroutine(dur());
        enabled = false;
    }
        
    }
    
    /// <summary>
    /// transform.position returns a Vector3 copy, so each axis is changed on a copy and written
    /// back. The left door ends at (-0.72, 6.56, -8.08) and the right door at (-1.11, 2.73, -7.7).
    /// </summary>
    public virtual System.Collections.IEnumerator dur() {
        yield return new WaitForSeconds(0.5f);
        GameObject.FindGameObjectWithTag("KapiSol").animation.Stop();
        GameObject.FindGameObjectWithTag("KapiSag").animation.Stop();
        Vector3 solX = GameObject.FindGameObjectWithTag("KapiSol").transform.position;
        solX.x=-0.72f;
        GameObject.FindGameObjectWithTag("KapiSol").transform.position=solX;
        Vector3 solY = GameObject.FindGameObjectWithTag("KapiSol").transform.position;
        solY.y=6.56f;
        GameObject.FindGameObjectWithTag("KapiSol").transform.position=solY;
        Vector3 solZ = GameObject.FindGameObjectWithTag("KapiSol").transform.position;
        solZ.z=-8.08f;
        GameObject.FindGameObjectWithTag("KapiSol").transform.position=solZ;
        Vector3 sagX = GameObject.FindGameObjectWithTag("KapiSag").transform.position;
        sagX.x=-1.11f;
        GameObject.FindGameObjectWithTag("KapiSag").transform.position=sagX;
        Vector3 sagY = GameObject.FindGameObjectWithTag("KapiSag").transform.position;
        sagY.y=2.73f;
        GameObject.FindGameObjectWithTag("KapiSag").transform.position=sagY;
        Vector3 sagZ = GameObject.FindGameObjectWithTag("KapiSag").transform.position;
        sagZ.z=-7.7f;
        GameObject.FindGameObjectWithTag("KapiSag").transform.position=sagZ;
    }
    
    public virtual void Main() {
    }
}
