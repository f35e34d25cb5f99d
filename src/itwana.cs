using UnityEngine;

public class itwana : MonoBehaviour
{
}
