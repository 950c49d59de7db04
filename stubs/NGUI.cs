// Stand-in for NGUI, the UI kit of the Unity Asset Store, which is not to be had here: the widgets' members
// that the game's scripts call, as MonoBehaviours added to GameObjects.
using System;
using UnityEngine;

public class UIPanel : MonoBehaviour {
	public float alpha = 1;
}

public class UILabel : MonoBehaviour {
	public string text = "";
}

public class UISprite : MonoBehaviour {
	float fill = 1;

	public float fillAmount {
		get { return fill; }
		set { fill = Math.Clamp (value, 0f, 1f); }
	}
}

public class UITweener : MonoBehaviour {
	// true when the tween last played forward
	public bool forward;

	public void PlayForward () {
		forward = true;
	}

	public void PlayReverse () {
		forward = false;
	}
}

public class TweenPosition : UITweener {
}

public class TweenScale : UITweener {
}
