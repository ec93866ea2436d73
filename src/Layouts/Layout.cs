using UnityEngine;

/// <summary>
/// Helpers that build the scenes' and prefabs' objects in code, as the editor would have made
/// them. Art is a blank placeholder: sprites are names only.
/// </summary>
public static class Layout
{
	public static GameObject Node(GameObject parent, string name, bool active = true)
	{
		GameObject go = new GameObject(name);
		if (parent != null) go.transform.parent = parent.transform;
		go.SetActive(active);
		return go;
	}

	public static UILabel Label(GameObject parent, string name, string text = "")
	{
		UILabel label = Node(parent, name).AddComponent<UILabel>();
		label.text = text;
		return label;
	}

	public static GameObject Sprite(GameObject parent, string name, string spriteName = "", bool active = true)
	{
		GameObject go = Node(parent, name, active);
		go.AddComponent<UISprite>().spriteName = spriteName;
		return go;
	}

	/// <summary>A button whose clicks send function to target's scripts.</summary>
	public static GameObject Button(GameObject parent, string name, GameObject target, string function, string sprite = "", bool active = true)
	{
		GameObject go = Node(parent, name, active);
		go.AddComponent<UIButton>().normalSprite = sprite;
		Message(go, target, function, UIButtonMessage.Trigger.OnClick);
		return go;
	}

	public static UIButtonMessage Message(GameObject go, GameObject target, string function, UIButtonMessage.Trigger trigger)
	{
		UIButtonMessage message = go.AddComponent<UIButtonMessage>();
		message.target = target;
		message.functionName = function;
		message.trigger = trigger;
		return message;
	}

	public static GameObject Slider(GameObject parent, string name)
	{
		GameObject go = Node(parent, name);
		go.AddComponent<UISlider>();
		return go;
	}

	/// <summary>An Animator whose clip sends function at time (no event when function is null).</summary>
	public static Animator Animator(GameObject go, float time = 0f, string function = null)
	{
		Animator animator = go.AddComponent<Animator>();
		if (function != null) animator.events.Add(new AnimationEvent { time = time, functionName = function });
		return animator;
	}

	public static ParticleSystem Particle(GameObject parent, string name, bool active = true)
	{
		return Node(parent, name, active).AddComponent<ParticleSystem>();
	}

	public static Sprite[] Sprites(string prefix, int count)
	{
		Sprite[] sprites = new Sprite[count];
		for (int i = 0; i < count; i++) sprites[i] = new Sprite(prefix + i);
		return sprites;
	}
}
