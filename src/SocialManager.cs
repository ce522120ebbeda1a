/*
 * Starts the platform social sign-in once and only logs whether it succeeded.
 */
using UnityEngine;

public class SocialManager : MonoBehaviour
{
    void Start ()
    {
        Social.localUser.Authenticate(b => Debug.Log(b ? "Success" : "Fail"));
    }
}
