/*
 * Gives the arrow its color from the shared ArrowMain.colornum index. On any collision, it
 * destroys both itself and the other object, then updates ArrowMain's static time, hit, miss and
 * life counters and plays the matching sound.
 */
using UnityEngine;

//矢の制御をする処理
public class ArrowPrefab : MonoBehaviour {

	private string ballooncolor = string.Empty;

	// Use this for initialization
	void Start () {
		//矢の色とメインのゲームオブジェクトから矢の色を取得する。
		Color[] colors = { Color.red, Color.green, Color.blue, Color.black };
		gameObject.GetComponent<Renderer> ().material.color = colors [ArrowMain.colornum];
		// The index must be 0 to 3. For example, colornum 1 gives a green arrow that only scores
		// on an object named "balloon1".
		ballooncolor = "balloon" + ArrowMain.colornum.ToString ();
	}
	
	// 衝突が発生した時の処理。
	void OnCollisionEnter2D(Collision2D col){

		Destroy (gameObject);
		Destroy (col.gameObject);

		if(col.gameObject.name=="balloon4"){
			ArrowMain.timeLeft += 10;
			GameObject.FindGameObjectWithTag ("Arrow-main").GetComponent<ArrowMain> ().PlayRewardBalloonSound();
		}

		//ヒットした風船が矢の色とあっているかを判断する処理
		//現在は緑・赤・青・黒のみ対応
		if(col.gameObject.name==ballooncolor){
			ArrowMain.hit += 1;
			GameObject.FindGameObjectWithTag ("Arrow-main").GetComponent<ArrowMain> ().PlayBalloonHitSound();
			// Every tenth matching hit (10, 20, …) adds ten seconds.
			if(ArrowMain.hit>=10 && ArrowMain.hit%10==0){
				ArrowMain.timeLeft+=10;
			}
		}

		// Any other object, balloon or not, counts as a miss.
		if (col.gameObject.name != "balloon4" && col.gameObject.name != ballooncolor) {
			ArrowMain.miss += 1;
			ArrowMain.life--;
			GameObject.FindGameObjectWithTag ("Arrow-main").GetComponent<ArrowMain> ().PlayMissHitSound();
			Debug.Log("miss"+ArrowMain.miss) ;
		}
	}

	// Update is called once per frame
	void Update () {
		// This runs every frame, so the arrow disappears within about two seconds even if it hits
		// nothing.
		Destroy (gameObject, 2f);
	}
}
