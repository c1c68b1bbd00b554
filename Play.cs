/*
 * Takes the first argument as the color count and turns each later argument into an arrow that
 * gets Start, Update and, unless the argument is empty, a collision with an object of that name,
 * then prints its color, destroy time and the game counters.
 */
using UnityEngine;

// Unity の代わり: 色 N の矢を風船ごとに射る
GameObject main = new GameObject ("main");
main.tag = "Arrow-main";
ArrowMain arrowMain = main.AddComponent<ArrowMain> ();
// All three sounds share one AudioSource.
arrowMain.balloonHitSound = arrowMain.missHitSound = arrowMain.rewardBalloonSound = main.AddComponent<AudioSource> ();
ArrowMain.colornum = int.Parse (args [0]);
for (int i = 1; i < args.Length; i++) {
	GameObject arrow = new GameObject ("arrow");
	arrow.AddComponent<Renderer> ();
	arrow.AddComponent<ArrowPrefab> ();
	arrow.SendMessage ("Start");
	arrow.SendMessage ("Update");
	if (args [i] != "")
		arrow.SendMessage ("OnCollisionEnter2D", new Collision2D { gameObject = new GameObject (args [i]) });
	Debug.Log ($"{arrow.GetComponent<Renderer> ().material.color} {arrow.destroyAfter}s hit {ArrowMain.hit} miss {ArrowMain.miss} life {ArrowMain.life} time {ArrowMain.timeLeft}");
}
