// Stand-in for the NGUI widgets that the menus use: each holds the value it shows and draws nothing.
using UnityEngine;

public class UILabel : MonoBehaviour { public string text; }

public class UISprite : MonoBehaviour { public string spriteName; }

public class UISlider : MonoBehaviour { public float value; }
