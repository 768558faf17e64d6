using System;

[Serializable]
public class gecis1516 : UnityEngine.MonoBehaviour
{
    public gecis1516() {}

    public virtual void Start()
    {
        if (UnityEngine.PlayerPrefs.GetString("dil") == "en")
        {
            ((UnityEngine.Behaviour)(UnityEngine.GameObject.Find("gecis-en").guiTexture)).enabled = true;
            ((UnityEngine.Behaviour)(UnityEngine.GameObject.Find("gecis").guiTexture)).enabled = false;
        }

        // The language check runs before loading so the English banner is the one on screen while
        // bolum16 loads.
        UnityEngine.Application.LoadLevel("bolum16");
    }

    public virtual void Update() {}

    public virtual void Main() {}
}
