[System.Serializable]
public class three : UnityEngine.MonoBehaviour {

    public UnityEngine.GameObject current; // menú que esta en el foco
    public UnityEngine.GameObject next; // siguiente menú
    public UnityEngine.GameObject Background;
    public UnityEngine.GameObject Informations;
    public UnityEngine.GameObject GCA;
    public UnityEngine.GameObject Truck;
    public UnityEngine.Rect btnPosition1;
    public UnityEngine.GUIStyle styleBtn1;
    public string Level1;
    public string Level2;
    public string Level3;
    public UnityEngine.Rect btnPosition8;
    public UnityEngine.GUIStyle styleBtn8;
    public UnityEngine.Rect btnPosition9;
    public UnityEngine.GUIStyle styleBtn9;
    public UnityEngine.Rect btnPosition10;
    public UnityEngine.GUIStyle styleBtn10;
    public UnityEngine.GameObject loading;

    /// <summary>
    /// Visibility is fixed once at start, so the truck's Trucks1 behaviour stays off, and the
    /// information and GCA objects stay hidden, until other code changes them.
    /// </summary>
    public virtual void Start() {
        Background.active = true;
        ((UnityEngine.Behaviour)Truck.GetComponent(typeof(Trucks1))).enabled = false;
        Informations.active = false;
        GCA.active = false;
        current.active = true;
    }

    public virtual void OnGUI() {
        // Example: a rect of (0.05, 0.5, 0.2, 0.05) on 1280x720 becomes x 64, y 360, width 256 and
        // height 64, because the height is scaled by Screen.width as well.
        if (UnityEngine.GUI.Button(new UnityEngine.Rect(this.btnPosition1.x * UnityEngine.Screen.width, this.btnPosition1.y * UnityEngine.Screen.height, this.btnPosition1.width * UnityEngine.Screen.width, this.btnPosition1.height * UnityEngine.Screen.width), string.Empty, this.styleBtn1)) {
            // Hiding the focused menu and showing the next one hands focus over in the same click.
            current.active = false;
            next.active = true;
        }
        if (UnityEngine.GUI.Button(new UnityEngine.Rect(this.btnPosition8.x * UnityEngine.Screen.width, this.btnPosition8.y * UnityEngine.Screen.height, this.btnPosition8.width * UnityEngine.Screen.width, this.btnPosition8.height * UnityEngine.Screen.width), string.Empty, this.styleBtn8)) {
            // The file name of the level to load.
            UnityEngine.Application.LoadLevel(this.Level1);
            // The loading object is shown in the same click that requests the scene named by
            // Level1; the buttons for Level2 and Level3 below do the same.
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
