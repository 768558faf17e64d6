/*
 * On start, if the saved "dil" preference is "en", it swaps the default transition texture for the
 * English one, then loads level bolum11.
 */
using UnityEngine;

[System.Serializable]
public class gecis1011 : MonoBehaviour
{
    public gecis1011()
    {
    }

    public virtual void Start()
    {
        if (PlayerPrefs.GetString("dil") == "en")
        {
            GameObject.Find("gecis-en").guiTexture.enabled = true;
            GameObject.Find("gecis").guiTexture.enabled = false;
        }
        Application.LoadLevel("bolum11");
    }

    public virtual void Update()
    {
    }

    public virtual void Main()
    {
    }
}
