/*
 * Chooses the hardware cursor every frame from four inputs: the left mouse button, a raycast
 * against the "Button" layer, a static shop flag and whether the "Game" scene is loaded. Each
 * state has its own texture and hotspot pair set in the inspector.
 */
using UnityEngine;

public class MyCursor : MonoBehaviour
{
    [SerializeField]
    private Texture2D DefaultCursor;
    [SerializeField]
    private Vector2 DefaultHotspot;

    [SerializeField]
    private Texture2D DefaultInGameCursor;
    [SerializeField]
    private Vector2 DefaultInGameHotspot;

    [SerializeField]
    private Texture2D HoverCursor;
    [SerializeField]
    private Vector2 HoverHotspot;

    [SerializeField]
    private Texture2D ClickCursor;
    [SerializeField]
    private Vector2 ClickHotspot;

    [SerializeField]
    private Texture2D ShopCursor;
    [SerializeField]
    private Vector2 ShopHotspot;

    [SerializeField]
    private Texture2D ShopClickCursor;
    [SerializeField]
    private Vector2 ShopClickHotspot;

    private bool _overShop;

    /// <summary>
    /// Set in Awake, so the last instance to wake backs the static OverShop property. Reading or
    /// writing OverShop before any Awake throws, because main is still null.
    /// </summary>
    private static MyCursor main;
    public static bool OverShop { get { return main._overShop; } set { main._overShop = value; } }

    private void Awake()
    {
        main = this;
    }

    private void Update()
    {
        // Uses the UI camera tk2d assigns to this object and falls back to the main camera.
        Camera cam = tk2dUIManager.Instance.GetUICameraForControl(gameObject);
        if (cam == null)
        {
            cam = Camera.main;
        }
        Ray ray = cam.ScreenPointToRay(Input.mousePosition);

        RaycastHit hit;
        // The mask is built from the layer's index, and a hit anywhere along the ray counts, with
        // no distance limit.
        bool overButton = Physics.Raycast(ray, out hit, float.MaxValue, 1 << LayerMask.NameToLayer("Button"));
        // Priority order: held left button first, then hovering a button, then the shop flag, then
        // the in-game scene, then the default.
        if (Input.GetMouseButton(0))
        {
            if (_overShop)
            {
                Cursor.SetCursor(ShopClickCursor, ShopClickHotspot, CursorMode.Auto);
            }
            else if (Application.loadedLevelName == "Game")
            {
                // While the button is held in the game scene, the plain in-game cursor stays, with
                // no click variant.
                Cursor.SetCursor(DefaultInGameCursor, DefaultInGameHotspot, CursorMode.Auto);
            }
            else
            {
                Cursor.SetCursor(ClickCursor, DefaultHotspot, CursorMode.Auto);
            }
        }
        else if (overButton)
        {
            if (_overShop)
            {
                Cursor.SetCursor(ShopCursor, ShopHotspot, CursorMode.Auto);
            }
            else
            {
                Cursor.SetCursor(HoverCursor, HoverHotspot, CursorMode.Auto);
            }
        }
        else if (_overShop)
        {
            // The shop flag shows the shop cursor even when the mouse is over no button.
            Cursor.SetCursor(ShopCursor, ShopHotspot, CursorMode.Auto);
        }
        else if (Application.loadedLevelName == "Game")
        {
            Cursor.SetCursor(DefaultInGameCursor, DefaultInGameHotspot, CursorMode.Auto);
        }
        else
        {
            Cursor.SetCursor(DefaultCursor, DefaultHotspot, CursorMode.Auto);
        }
    }
}
