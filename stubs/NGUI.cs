// Stand-in for the NGUI package: it draws nothing.
using UnityEngine;
public class UIButton : MonoBehaviour {}
public class UITexture : MonoBehaviour {
	public Material material;
	public Shader shader;
}
public class EventDelegate {}
