using UnityEngine;

/// <summary>
/// Shows a text that its caller has already localized on the tk2dTextMesh of its object.
/// </summary>
[RequireComponent(typeof(tk2dTextMesh))]
public class LocalizeTextMesh : MonoBehaviour
{
    public void SetLocalization(string text)
    {
        GetComponent<tk2dTextMesh>().text = text;
    }
}
