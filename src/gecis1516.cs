/*
 * Swaps to the English transition texture when the saved language preference is "en", then loads
 * level bolum16.
 */
using System;
using UnityEngine;

[Serializable]
public class gecis1516 : MonoBehaviour
{
    public gecis1516() {}

    public virtual void Start()
    {
        if (PlayerPrefs.GetString("dil") == "en")
        {
            GameObject.Find("gecis-en").guiTexture.enabled = true;
            GameObject.Find("gecis").guiTexture.enabled = false;
        }

        // Runs for every language, right after the texture swap.
        Application.LoadLevel("bolum16");
    }

    public virtual void Update() {}

    public virtual void Main() {}
}
