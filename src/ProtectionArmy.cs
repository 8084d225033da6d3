/*
 * When this component starts, it opens RedirectTo unless the page's absolute URL contains
 * OriginalWebsite.
 */
using System;
using UnityEngine;

public class ProtectionArmy : MonoBehaviour
{
    public string OriginalWebsite = "https://www.battle-site.example";

    public string RedirectTo = "https://www.battle-site.example";

    private void Start()
    {
        // Case-sensitive substring test.
        if (!Application.absoluteURL.Contains(OriginalWebsite))
        {
            Application.OpenURL(RedirectTo);
        }
    }
}
