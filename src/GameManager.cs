/*
 * Awake publishes this instance statically; it carries a movement-stop flag.
 */
using UnityEngine;

public class GameManager : MonoBehaviour
{
	public bool stop_player_movement_;

	public static GameManager Game;

	void Awake()
	{
		Game = this;
	}
}
