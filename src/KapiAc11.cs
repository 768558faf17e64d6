using UnityEngine;

/// <summary>
/// Once Kontrol11 reports two buttons pressed and the level unfinished, starts both door
/// animations, shows the menu background, then stops the doors at fixed positions.
/// </summary>
public class KapiAc11 : MonoBehaviour {
    void  Update ()
	{
		
		if (Kontrol11.dugmesayisi ==2 && !Kontrol11.bolumbitti)
		{
            GameObject.FindGameObjectWithTag("KapiSol").animation.Play();
            GameObject.FindGameObjectWithTag("KapiSag").animation.Play();
			
			GameObject.FindGameObjectWithTag("MenuArkasi").renderer.enabled = true;
			
			// dur lets the animations run half a second; the script turns itself off so that they
			// start once.
			StartCoroutine(dur());
			enabled = false;
		}
	}
    
    System.Collections.IEnumerator  dur ()
	{
        yield return new WaitForSeconds(0.5f);
        GameObject.FindGameObjectWithTag("KapiSol").animation.Stop();
        GameObject.FindGameObjectWithTag("KapiSag").animation.Stop();
        Vector3 solKonum = GameObject.FindGameObjectWithTag("KapiSol").transform.position;
        // Only the coordinates change; the door keeps its rotation and scale.
        solKonum.x = -0.72f;
        solKonum.y = 6.56f;
        solKonum.z = -8.08f;
        GameObject.FindGameObjectWithTag("KapiSol").transform.position = solKonum;
        Vector3 sagKonum = GameObject.FindGameObjectWithTag("KapiSag").transform.position;
        sagKonum.x = -1.11f;
        sagKonum.y = 2.73f;
        sagKonum.z = -7.7f;
        GameObject.FindGameObjectWithTag("KapiSag").transform.position = sagKonum;
    }
}
