/*
 * Lets a user inspect an animated model. Dragging with the left mouse button rotates it and the
 * scroll wheel scales it. The main camera follows the height of lookAt. On-screen buttons set the
 * Animator's AnimationID to a button's index or swap the renderer's material.
 */
using UnityEngine;
[System.Serializable]
public class AnimationController : MonoBehaviour {
	public Animator animator;
	public SkinnedMeshRenderer render;
	public float horizontalSpeed = 2f;
	public float verticalSpeed = 2f;
	public float scaleSpeed = 2f;
	public Transform lookAt;
	public string[] animationNames;
	public Material[] materials; 
	private Vector3 initialScale;
	/// <summary>
	/// Scale offset added to 1 × initialScale; -0.25 starts the model at 75% size.
	/// </summary>
	private float s = -0.25f;
	public void Start () {
		if(!animator)
			animator = (Animator) GetComponent(typeof(Animator));
		initialScale = transform.localScale;
	}
	
	public void Update () {
		if (Input.GetMouseButton(0)) {
			float horizontal = horizontalSpeed * Input.GetAxis ("Mouse X");
			float vertical = verticalSpeed * Input.GetAxis ("Mouse Y");
			transform.Rotate (-vertical, -horizontal, 0);
		}
		s += scaleSpeed * Input.GetAxis("Mouse ScrollWheel");
		// Keeps the scale between 30% and 190% of initialScale, e.g. s = 0.9 gives initialScale *
		// 1.9.
		s = Mathf.Clamp(s, -0.7f, 0.9f);
		transform.localScale = initialScale + initialScale * s;
		// Lerp clamps t to 1, so at 60 fps (t ≈ 1.67) the camera jumps straight to the target
		// height.
		float targetHeight = Mathf.Lerp(Camera.main.transform.position.y, lookAt.position.y, 100 * Time.deltaTime);
		Camera.main.transform.position = new Vector3(Camera.main.transform.position.x, targetHeight, Camera.main.transform.position.z);
		Camera.main.transform.LookAt(lookAt);
	}
	
	public void OnGUI () {
		int i = 0;
		int j =0;
		for(int i0 = 0; i0 < animationNames.Length; i0++) {
			// Wraps to a new row when this button's right edge (10 + j*100 + 95) would pass the
			// screen width.
			if(j*100 > Screen.width - 105) {
				i++;
				j=0;
			}
			if(GUI.Button(new Rect(10 + j * 100, 10 + i * 55 , 95, 50), animationNames[i0])) {
				animator.SetInteger("AnimationID", i0);
			}
			j++;
		} 
		for(int i0 = 0; i0 < materials.Length; i0++) {
			if(GUI.Button(new Rect(10 + i0 * 105, Screen.height - 55, 100, 50), materials[i0].name)) {
				render.material = materials[i0];
			}
		}
	}
}
