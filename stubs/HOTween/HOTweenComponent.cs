// Stand-in for HOTween's HOTweenComponent (global namespace): the scene component whose tweens, set up in the
// editor, are created at start-up and kept in generatedTweeners. Here the host fills that list with HOTween.To.
using System.Collections.Generic;
using UnityEngine;
using Holoville.HOTween;

public class HOTweenComponent : MonoBehaviour
{
	public List<Tweener> generatedTweeners = new List<Tweener>();
}
