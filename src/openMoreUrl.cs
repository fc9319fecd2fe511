/*
 * Opens a fixed web address through Application.OpenURL whenever openMore is called.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;

public class openMoreUrl : MonoBehaviour 
{
    public void openMore()
    {
        Application.OpenURL("http://moregames.example");
    }
}
