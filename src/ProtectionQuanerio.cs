/*
 * At Start, opens RedirectTo unless the page URL contains OriginalWebsite.
 */
using System;
using UnityEngine;

public class ProtectionQuanerio : MonoBehaviour
{
    public string OriginalWebsite = "http://www.arcade-portal.example";

    public string RedirectTo = "http://www.arcade-portal.example";

    private void Start()
    {
        // Scheme and host must appear exactly, since the test is case-sensitive.
        if (!Application.absoluteURL.Contains(OriginalWebsite))
        {
            Application.OpenURL(RedirectTo);
        }
    }
}
