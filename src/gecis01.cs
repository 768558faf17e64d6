/*
 * In Start, shows the gecis-en texture and hides gecis when the saved dil preference is en, then
 * immediately loads level bolum1.
 */
using System;
using UnityEngine;

[Serializable]
public class gecis01 : MonoBehaviour
{
    public gecis01()
    {
    }
    
    public virtual void Start()
    {
        if (PlayerPrefs.GetString("dil") == "en")
        {
            GameObject.Find("gecis-en").guiTexture.enabled = true;
            GameObject.Find("gecis").guiTexture.enabled = false;
        }
        Application.LoadLevel("bolum1");
    }
    
    public virtual void Update()
    {
    }
    
    public virtual void Main()
    {
    }
}
