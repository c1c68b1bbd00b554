/*
 * Keeps the game's counters and remaining time in static fields shared by every instance, and
 * plays each of three sounds through its assigned AudioSource.
 */
using UnityEngine;

//ゲームの状態と効果音を持つメインの処理
public class ArrowMain : MonoBehaviour {

	public static int colornum, hit, miss, life = 3;
	public static float timeLeft = 60f;

	// シーンで設定する効果音
	public AudioSource balloonHitSound, missHitSound, rewardBalloonSound;

	public void PlayBalloonHitSound () { balloonHitSound.Play (); }
	public void PlayMissHitSound () { missHitSound.Play (); }
	public void PlayRewardBalloonSound () { rewardBalloonSound.Play (); }
}
