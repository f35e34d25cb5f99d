// Small replacement for iTween, the third-party Unity tween library, with the two members the menu
// calls, and a MonoBehaviour as iTween is. No frames run here, so a punch is reported and the scale is left as a finished punch leaves it.
using System.Collections;
using UnityEngine;

public class iTween : MonoBehaviour
{
    public static Hashtable Hash(params object[] args)
    {
        Hashtable hash = new Hashtable();
        for (int i = 0; i + 1 < args.Length; i += 2)
            hash[args[i]] = args[i + 1];
        return hash;
    }

    public static void PunchScale(GameObject target, Hashtable args)
    {
        Debug.Log("PunchScale " + target.name + " x " + args["x"] + " y " + args["y"] + " time " + args["time"] + " delay " + args["delay"]);
    }
}
