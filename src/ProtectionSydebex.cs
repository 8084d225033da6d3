/*
 * At Start, checks the page's absolute URL and opens RedirectTo when OriginalWebsite is not in it.
 */
using System;
using UnityEngine;

public class ProtectionSydebex : MonoBehaviour
{
    /// <summary>
    /// Inspector-set values replace this default.
    /// </summary>
    public string OriginalWebsite = "https://www.studio-portal.example";

    public string RedirectTo = "https://www.studio-portal.example";

    private void Start()
    {
        if (!Application.absoluteURL.Contains(OriginalWebsite))
        {
            Application.OpenURL(RedirectTo);
        }
    }
}
