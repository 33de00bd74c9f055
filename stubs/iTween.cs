// Stand-in for the iTween animation package, which no registry serves. With no frames to spread
// "time" over, a tween lands at its end value at once.
using System.Collections;
using UnityEngine;

public class iTween
{
	public static Hashtable Hash (params object[] args)
	{
		Hashtable hash = new Hashtable ();
		for (int i = 0; i < args.Length; i += 2)
			hash[args[i]] = args[i + 1];
		return hash;
	}

	public static void ScaleTo (GameObject target, Hashtable args)
	{
		target.transform.localScale = new Vector3 ((float)args["x"], (float)args["y"], target.transform.localScale.z);
	}
}
