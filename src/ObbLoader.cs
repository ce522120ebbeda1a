/*
 * Loads the "Preloader" scene as soon as this object wakes.
 */
using UnityEngine;
using System.Collections;

public class ObbLoader : MonoBehaviour
{
    private const string NextScene = "Preloader";

    [SerializeField]
    private tk2dTextMesh MessageLabel;
    [SerializeField]
    private GameObject DownloadButton;

    private string expansionPath;

    private bool downloadStarted;

    private void Awake()
    {
		Application.LoadLevel("Preloader");
    }

    private void ShowMessage(string message)
    {
        // The label is activated before its text is set, so a hidden label becomes visible with
        // the new message.
        MessageLabel.gameObject.SetActive(true);
        MessageLabel.text = message;
    }

    private void OnDownloadClick()
    {
    }

    private IEnumerator LoadLevel()
    {
        yield break;
    }
}
