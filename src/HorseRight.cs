using UnityEngine;

/// <summary>
/// Has no behaviour; Start and Update both do nothing.
/// </summary>
public class HorseRight : MonoBehaviour
{
	// Start is called before the first frame update
	void Start()
	{

	}

	// Update is called once per frame
	void Update()
	{

	}
}
