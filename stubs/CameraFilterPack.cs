// Stand-in for the three camera filter components of the camera filter asset that the scripts
// switch on and off. There is no renderer, so a filter's only state is whether it is enabled.
using UnityEngine;

public class CameraFilterPack_FX_Glitch1 : MonoBehaviour { }
public class CameraFilterPack_Blur_GaussianBlur : MonoBehaviour { }
public class CameraFilterPack_Drawing_CellShading2 : MonoBehaviour { }
