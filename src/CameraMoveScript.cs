/*
 * Holds the player's points in one static field shared across the program.
 */
using UnityEngine;

public class CameraMoveScript : MonoBehaviour
{
	public static int playerPoints;
}
