// Stand-in for 2D Toolkit (tk2d): tk2dUIItem, a clickable UI item (clicks reach their handlers by SendMessage from the host).
using UnityEngine;

public class tk2dUIItem : MonoBehaviour
{
}
