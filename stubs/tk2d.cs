// Stand-in for 2D Toolkit (tk2d): the sprite colour, the sprite animator and the button, with only
// the members the game's scripts use. Nothing is drawn; the animator prints what it plays.
using UnityEngine;

public class tk2dSprite : MonoBehaviour {
	public Color color = new Color(1f, 1f, 1f, 1f);

	public tk2dSprite() {
	}

	// For scenes.txt: a white sprite that starts at this alpha.
	public tk2dSprite(float alpha) {
		color = new Color(1f, 1f, 1f, alpha);
	}
}

public class tk2dSpriteAnimator : MonoBehaviour {
	public void Play() {
		World.Print("animation " + name + " play");
	}

	public void Stop() {
		World.Print("animation " + name + " stop");
	}
}

// A press and release on the button, while it is enabled, sends its message to its target.
[RequireComponent(typeof(BoxCollider2D))]
public class tk2dButton : MonoBehaviour {
	public GameObject targetObject;
	public string messageName;

	void OnMouseUp() {
		if (gameObject.renderer.Contains(Input.mousePosition)) targetObject.SendMessage(messageName);
	}
}
