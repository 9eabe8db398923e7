// Does Unity's part: makes the component, calls Start, then Update and OnGUI for one frame.
using UnityEngine;
/// <summary>
/// Builds an AnimationController from stub objects and calls Start. It then feeds one frame of held
/// left button, mouse X and scroll input to Update, runs OnGUI at two click points, and prints the
/// resulting transform, camera, animator and material state.
/// </summary>
class Program {
	static void Main () {
		var model = new AnimationController {
			components = new Component[] { new Animator() },
			render = new SkinnedMeshRenderer(),
			animationNames = new[] { "Idle", "Walk", "Run", "Jump", "Attack", "Hit", "Die" },
			materials = new[] { new Material { name = "Red" }, new Material { name = "Blue" } },
			lookAt = new Transform { position = new(0, 1.5f, 0) }
		};
		model.Start();
		Input.leftButton = true;
		Input.axes["Mouse X"] = 3;
		Input.axes["Mouse ScrollWheel"] = 1;
		model.Update();
		// Any GUI.Button whose rectangle contains this point reports a click during the next OnGUI
		// call.
		GUI.clickX = 20;
		GUI.clickY = 70;
		model.OnGUI();
		GUI.clickX = 120;
		GUI.clickY = 450;
		model.OnGUI();
		System.Console.WriteLine($"rotation {model.transform.eulerAngles} scale {model.transform.localScale} camera {Camera.main.transform.position} looks at lookAt {Camera.main.transform.target == model.lookAt} AnimationID {model.animator.parameters["AnimationID"]} material {model.render.material.name}");
	}
}
