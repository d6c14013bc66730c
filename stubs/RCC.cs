// Stand-ins for the vehicle-controller package's classes, which can't be had here: only the values
// that the scripts in src/ read. The start sets them from its input.
using UnityEngine;

/// <summary>The horse's vehicle controller; speed is its current speed.</summary>
public class RCCCarControllerV2 : MonoBehaviour
{
    public float speed;
}

/// <summary>A pedal button of the controller's UI; input is how far it is pressed.</summary>
public class RCCUIController : MonoBehaviour
{
    public float input;
}
