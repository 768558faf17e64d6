/*
 * Hands the inspector-set publisher ID, test device code and refresh rate to
 * AdBannerObserver.Initialize once, when Unity calls Start on this component.
 */
using System;
using UnityEngine;

[Serializable]
public class AdmobBanner : MonoBehaviour
{
    public string publisherId = "YOUR_PUBLISHER_ID";
    public float refreshRate = 60.0f;
    public string testDevice = "test_device_code_here";
    
    
    public AdmobBanner()
    {
    }
    
    public virtual void Start()
    {
        AdBannerObserver.Initialize(this.publisherId, this.testDevice, this.refreshRate);
    }
    
    public virtual void Main()
    {
    }
}
