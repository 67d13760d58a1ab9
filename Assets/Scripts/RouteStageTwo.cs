/// <summary>
/// Runs a menu screen drawn with immediate-mode GUI buttons placed by screen fractions. Start sets
/// the opening state: the background and the focused menu are shown, the information and GCA
/// objects are hidden, and the truck's Trucks1 component is disabled. On each OnGUI pass, one
/// image-only button swaps the focused menu for the next, and three others each load a scene by
/// name and show the loading object.
/// </summary>
[System.Serializable]
public class RouteStageTwo : UnityEngine.MonoBehaviour {

    public UnityEngine.GameObject current; // menú que esta en el foco
    public UnityEngine.GameObject next; // siguiente menú
    public UnityEngine.GameObject Background;
    public UnityEngine.GameObject Informations;
    public UnityEngine.GameObject GCA;
    public UnityEngine.GameObject Truck;
    /// <summary>
    /// The btnPosition rects hold screen fractions rather than pixels, and OnGUI scales them on
    /// every pass.
    /// </summary>
    public UnityEngine.Rect btnPosition1;
    public UnityEngine.GUIStyle styleBtn1;
    public string Level1;
    public string Level2;
    public string Level3;
    public UnityEngine.Rect btnPosition8;
    public UnityEngine.GUIStyle styleBtn8;
    public UnityEngine.Rect btnPosition9;
    public UnityEngine.GUIStyle styleBtn9;
    public UnityEngine.GameObject loading;
    public UnityEngine.Rect btnPosition10;
    public UnityEngine.GUIStyle styleBtn10;

    public virtual void Start() {
        Background.active = true;
        ((UnityEngine.Behaviour)Truck.GetComponent(typeof(Trucks1))).enabled = false;
        Informations.active = false;
        GCA.active = false;
        current.active = true;
    }

    public virtual void OnGUI() {
        // Example: btnPosition1 of (0.1, 0.2, 0.3, 0.1) on a 1920x1080 screen gives a rect at
        // (192, 216) sized 576x192, since the height fraction is multiplied by Screen.width, not
        // Screen.height.
        if (UnityEngine.GUI.Button(new UnityEngine.Rect(this.btnPosition1.x * UnityEngine.Screen.width, this.btnPosition1.y * UnityEngine.Screen.height, this.btnPosition1.width * UnityEngine.Screen.width, this.btnPosition1.height * UnityEngine.Screen.width), string.Empty, this.styleBtn1)) {
            current.active = false;
            next.active = true;
        }
        if (UnityEngine.GUI.Button(new UnityEngine.Rect(this.btnPosition8.x * UnityEngine.Screen.width, this.btnPosition8.y * UnityEngine.Screen.height, this.btnPosition8.width * UnityEngine.Screen.width, this.btnPosition8.height * UnityEngine.Screen.width), string.Empty, this.styleBtn8)) {
            // The file name of the level to load.
            UnityEngine.Application.LoadLevel(this.Level1);
            loading.active = true;
        }
        if (UnityEngine.GUI.Button(new UnityEngine.Rect(this.btnPosition9.x * UnityEngine.Screen.width, this.btnPosition9.y * UnityEngine.Screen.height, this.btnPosition9.width * UnityEngine.Screen.width, this.btnPosition9.height * UnityEngine.Screen.width), string.Empty, this.styleBtn9)) {
            UnityEngine.Application.LoadLevel(this.Level2);
            loading.active = true;
        }
        if (UnityEngine.GUI.Button(new UnityEngine.Rect(this.btnPosition10.x * UnityEngine.Screen.width, this.btnPosition10.y * UnityEngine.Screen.height, this.btnPosition10.width * UnityEngine.Screen.width, this.btnPosition10.height * UnityEngine.Screen.width), string.Empty, this.styleBtn10)) {
            UnityEngine.Application.LoadLevel(this.Level3);
            loading.active = true;
        }
    }
}
