/*
 * Drives a four-team, six-game round-robin screen and keeps all of its state in PlayerPrefs. Start
 * stores the mode and, once all six jogado keys are 2, moves the game cursor past the last game.
 * UI buttons step that cursor between 1 and 6 and switch between the table and classification
 * panels. confirmar loads the match scene for the selected game if it is still pending, or the
 * final scene once every game is done. Update reloads stored results, flags and team numbers each
 * frame, scores each finished game 3, 1 or 0, and writes the next pairing under time_p1 and
 * time_p2.
 */
using UnityEngine;
using UnityEngine.UI;
public class torneio2 : MonoBehaviour {

	public int time_p1;
	/// <summary>
	/// Indexed by the team numbers in equipes1 to equipes4, so it needs an entry for every team
	/// number stored under team1 to team4.
	/// </summary>
	public Sprite[] flag;

	public int team;
	/// <summary>
	/// One panel per game, switched on in Update once that game's jogado value is 2; nothing here
	/// switches them off again.
	/// </summary>
	public GameObject jogo1;
	public GameObject jogo2;
	public GameObject jogo3;
	public GameObject jogo4;
	public GameObject jogo5;
	public GameObject jogo6;

	/// <summary>
	/// Flag slots for the twelve score positions: slot n shows the team whose goals are resultn, so
	/// slots 1 and 4 face each other in game 1.
	/// </summary>
	public Image team1;
	public Image team2;
	public Image team3;
	public Image team4;
	public Image team5;
	public Image team6;
	public Image team7;
	public Image team8;
	public Image team9;
	public Image team10;
	public Image team11;
	public Image team12;

	public Text numequipe;
	/// <summary>
	/// Team numbers for the four entrants, reloaded each frame from the team1 to team4 keys and
	/// used as indices into flag.
	/// </summary>
	public int equipes1;
	public int equipes2;
	public int equipes3;
	public int equipes4;

	/// <summary>
	/// Goals for both sides of the six games. Game 1 compares 1 with 4, game 2 compares 2 with 5
	/// and game 3 compares 3 with 6; games 4 to 6 compare 7, 8 and 9 with 10, 11 and 12.
	/// </summary>
	public int result1;
	public int result2;
	public int result3;
	public int result4;
	public int result5;
	public int result6;
	public int result7;
	public int result8;
	public int result9;
	public int result10;
	public int result11;
	public int result12;


	/// <summary>
	/// Per-game state from the jogado keys: 1 lets confirmar start that game, and 2 marks it
	/// finished, which shows its panel and scores it.
	/// </summary>
	public int jogado1;
	public int jogado2;
	public int jogado3;
	public int jogado4;
	public int jogado5;
	public int jogado6;


	public Text namemodo;
	/// <summary>
	/// 1 shows the table panel and 2 the classification panel; any other value hides both.
	/// </summary>
	public int mod;

	public GameObject clas;
	public GameObject tab;

	public GameObject[] hand;

	public Text r1;
	public Text r2;
	public Text r3;
	public Text r4;
	public Text r5;
	public Text r6;
	public Text r7;
	public Text r8;
	public Text r9;
	public Text r10;
	public Text r11;
	public Text r12;


	public int partidainiciada;
	/// <summary>
	/// Selected game from 1 to 6, stored under game1; 7 means all games are played, and no marker
	/// is shown for it.
	/// </summary>
	public int game;
	public int selecionados;


	/// <summary>
	/// Points a team earned in its first (a), second (b) and third (c) game, so ponto1a, ponto1b
	/// and ponto1c are team 1's results from games 1, 3 and 5.
	/// </summary>
	public int ponto1a;
	public int ponto1b;
	public int ponto1c;

	public int ponto2a;
	public int ponto2b;
	public int ponto2c;

	public int ponto3a;
	public int ponto3b;
	public int ponto3c;

	public int ponto4a;
	public int ponto4b;
	public int ponto4c;



	/// <summary>
	/// Point totals read each frame from score1 to score4; they are only used to choose the
	/// finalists.
	/// </summary>
	public int score1;
	public int score2;
	public int score3;
	public int score4;

	public int modo;

	public int final_aut;

	/// <summary>
	/// Chooses the scene set: 1 uses 1fase and final, 2 uses 2fase and final2; with any other value
	/// confirmar loads nothing.
	/// </summary>
	public int modo_jogo;

	public int teste;


	// Use this for initialization
	void Start () {


		modo_jogo = PlayerPrefs.GetInt ("modo_jogo");

		modo = 3;
		PlayerPrefs.SetInt ("modo", modo);

		mod = 1;

		// A missing game1 key reads as 0, which selects no game until equipvai moves it to 1.
		game = PlayerPrefs.GetInt("game1"); 

		team = 1;

		jogado1 = PlayerPrefs.GetInt ("jogado1");
		jogado2 = PlayerPrefs.GetInt ("jogado2");
		jogado3 = PlayerPrefs.GetInt ("jogado3");
		jogado4 = PlayerPrefs.GetInt ("jogado4");
		jogado5 = PlayerPrefs.GetInt ("jogado5");
		jogado6 = PlayerPrefs.GetInt ("jogado6");

		// With all six games finished, the cursor is parked at 7, past every marker, so Update
		// lights none of them.
		if (jogado1 == 2 && jogado2 == 2 && jogado3 == 2 && jogado4 == 2 && jogado5 == 2 && jogado6 == 2) 
		{					
			game = 7;
			PlayerPrefs.SetInt("game1",game);

		}
	
	}

	public void sair() {
		
		Application.LoadLevel ("Menu-c#");
	}

	public void classific(){
		mod = 2;
	}
	public void table(){
		mod = 1;
	}

	/// <summary>
	/// Steps forward and clamps at 6. From 6 it first stores 7 and then overwrites it with 6; from
	/// 7 it also ends at 6.
	/// </summary>
	public void equipvai(){
		game = game + 1;
		PlayerPrefs.SetInt ("game1", game);

		if (game >=6){
			
			game = 6;
			PlayerPrefs.SetInt("game1",game);			
		}
	}

	/// <summary>
	/// Steps back and clamps at 1, so from 0 or 1 the stored value ends at 1.
	/// </summary>
	public void equipvem(){
		game = game -1;
		PlayerPrefs.SetInt ("game1",game);

		if (game <=1){

			game = 1;
			PlayerPrefs.SetInt("game1",game);

		}
	}
	public void confirmar()
	{
		partidainiciada = 2;
		PlayerPrefs.SetInt ("partidainiciada",partidainiciada);
		// Only a pending game (jogado 1) can be started; a finished one (2), or one in any other
		// state, does nothing here.
		if (game == 1 && jogado1 == 1) 
		{
			if(modo_jogo == 1) {Application.LoadLevel ("1fase");}
			if(modo_jogo == 2) {Application.LoadLevel ("2fase");}
		}
		if (game == 2 && jogado2 == 1) 
		{
			if(modo_jogo == 1) {Application.LoadLevel ("1fase");}
			if(modo_jogo == 2) {Application.LoadLevel ("2fase");}
		}
		if (game == 3 && jogado3 == 1) 
		{
			if(modo_jogo == 1) {Application.LoadLevel ("1fase");}
			if(modo_jogo == 2) {Application.LoadLevel ("2fase");}
		}
		if (game == 4 && jogado4 == 1) 
		{
			if(modo_jogo == 1) {Application.LoadLevel ("1fase");}
			if(modo_jogo == 2) {Application.LoadLevel ("2fase");}
		}
		if (game == 5 && jogado5 == 1) 
		{
			if(modo_jogo == 1) {Application.LoadLevel ("1fase");}
			if(modo_jogo == 2) {Application.LoadLevel ("2fase");}
		}
		if (game == 6 && jogado6 == 1) 
		{
			if(modo_jogo == 1) {Application.LoadLevel ("1fase");}
			if(modo_jogo == 2) {Application.LoadLevel ("2fase");}
		}
		// When all six games are finished, the final scene is loaded instead, using the time_p1
		// and time_p2 pair that Update chose.
		if (jogado1 == 2 && jogado2 == 2 && jogado3 == 2 && jogado4 == 2 && jogado5 == 2 && jogado6 == 2) 
		{					
			if(modo_jogo == 1) {Application.LoadLevel ("final");}
			if(modo_jogo == 2) {Application.LoadLevel ("final2");}
		}

	}

	public void jogos()
	{
		Application.LoadLevel ("jogos");
	}

	// Update is called once per frame
	void Update () {

		modo_jogo = PlayerPrefs.GetInt ("modo_jogo");

		score1 =  PlayerPrefs.GetInt ("score1");
		score2 =  PlayerPrefs.GetInt ("score2");
		score3 =  PlayerPrefs.GetInt ("score3");
		score4 =  PlayerPrefs.GetInt ("score4");

		// The finalists are a pair with at least 5 points each. Checks run in order and a later
		// match overwrites: with score2, score3 and score4 all at 5 or more, time_p1 = equipes3
		// and time_p2 = equipes4. With fewer than two such teams, the two best totals meet, the
		// earlier team winning a tie.
		if (jogado1 == 2 && jogado2 == 2 && jogado3 == 2 && jogado4 == 2 && jogado5 == 2 && jogado6 == 2) 
		{
			// Fallback that finds the two highest totals by scanning; the strict > keeps the
			// earlier team on a tie. For scores 4, 6, 4, 2, primeiro is 1 and segundo stays 0,
			// because 4 is not above 4.
			int[] pontos = {score1, score2, score3, score4};
			int[] equipes = {equipes1, equipes2, equipes3, equipes4};
			int primeiro = 0;
			for (int i = 1; i < 4; i++) { if (pontos[i] > pontos[primeiro]) primeiro = i; }
			int segundo = primeiro == 0 ? 1 : 0;
			for (int i = 0; i < 4; i++) { if (i != primeiro && pontos[i] > pontos[segundo]) segundo = i; }
			// Min and Max put the lower slot first, so in that example equipes1 becomes time_p1
			// and equipes2 becomes time_p2, even though team 2 scored more.
			PlayerPrefs.SetInt("time_p1",equipes[System.Math.Min(primeiro, segundo)]);
			PlayerPrefs.SetInt("time_p2",equipes[System.Math.Max(primeiro, segundo)]);
			if(score1 >=5 && score2 >=5){
				PlayerPrefs.SetInt("time_p1",equipes1);
				PlayerPrefs.SetInt("time_p2",equipes2);
			}
			if(score1 >=5 && score3 >=5){
				PlayerPrefs.SetInt("time_p1",equipes1);
				PlayerPrefs.SetInt("time_p2",equipes3);
			}
			if(score1 >=5 && score4 >=5){
				PlayerPrefs.SetInt("time_p1",equipes1);
				PlayerPrefs.SetInt("time_p2",equipes4);
			}
			if(score2 >=5 && score3 >=5){
				PlayerPrefs.SetInt("time_p1",equipes2);
				PlayerPrefs.SetInt("time_p2",equipes3);
			}
			if(score2 >=5 && score4 >=5){
				PlayerPrefs.SetInt("time_p1",equipes2);
				PlayerPrefs.SetInt("time_p2",equipes4);
			}
			if(score3 >=5 && score4 >=5){
				PlayerPrefs.SetInt("time_p1",equipes3);
				PlayerPrefs.SetInt("time_p2",equipes4);
			}

		}

		// These comparisons run before result1 to result12 are reloaded further down, so they use
		// the values read on the previous frame.
		if (jogado1 == 2) {

			jogo1.gameObject.SetActive (true);

			// A win gives 3 to the side with more goals, a draw gives 1 each and a loss 0; for
			// result1 = 2 and result4 = 1, ponto1a is 3 and ponto2a is 0.
			if(result1 > result4)
			{ 
				ponto1a = 3;
				ponto2a = 0;
				PlayerPrefs.SetInt ("ponto1a",ponto1a);
				PlayerPrefs.SetInt ("ponto2a",ponto2a);

			}
			if(result1 == result4)
			{ 
				ponto1a = 1;
				ponto2a = 1;
				PlayerPrefs.SetInt ("ponto1a",ponto1a);
				PlayerPrefs.SetInt ("ponto2a",ponto2a);
			}
			if(result1 < result4)
			{ 
				ponto1a = 0;
				ponto2a = 3;
				PlayerPrefs.SetInt ("ponto1a",ponto1a);
				PlayerPrefs.SetInt ("ponto2a",ponto2a);
			}
		}
		if (jogado2 == 2) {

			jogo2.gameObject.SetActive (true);

			if(result2 > result5)
			{ 
				ponto4a = 3;
				ponto3a = 0;
				PlayerPrefs.SetInt ("ponto4a",ponto4a);
				PlayerPrefs.SetInt ("ponto3a",ponto3a);
			}
			if(result2 == result5)
			{ 
				ponto4a = 1;
				ponto3a = 1;
				PlayerPrefs.SetInt ("ponto4a",ponto4a);
				PlayerPrefs.SetInt ("ponto3a",ponto3a);
			}
			if(result2 < result5)
			{ 
				ponto4a = 0;
				ponto3a = 3;
				PlayerPrefs.SetInt ("ponto4a",ponto4a);
				PlayerPrefs.SetInt ("ponto3a",ponto3a);
			}
		}
		if (jogado3 == 2) {

			jogo3.gameObject.SetActive (true);

			if(result3 > result6)
			{ 
				ponto3b = 3;
				ponto1b = 0;
				PlayerPrefs.SetInt ("ponto3b",ponto3b);
				PlayerPrefs.SetInt ("ponto1b",ponto1b);
			}
			if(result3 == result6)
			{ 
				ponto3b = 1;
				ponto1b = 1;
				PlayerPrefs.SetInt ("ponto3b",ponto3b);
				PlayerPrefs.SetInt ("ponto1b",ponto1b);
			}
			if(result3 < result6)
			{ 
				ponto3b = 0;
				ponto1b = 3;
				PlayerPrefs.SetInt ("ponto3b",ponto3b);
				PlayerPrefs.SetInt ("ponto1b",ponto1b);
			}
		}
		if (jogado4 == 2) {

			jogo4.gameObject.SetActive (true);

			if(result7 > result10)
			{ 
				ponto2b = 3;
				ponto4b = 0;
				PlayerPrefs.SetInt ("ponto2b",ponto2b);
				PlayerPrefs.SetInt ("ponto4b",ponto4b);
				
			}
			if(result7 == result10)
			{ 
				ponto2b = 1;
				ponto4b = 1;
				PlayerPrefs.SetInt ("ponto2b",ponto2b);
				PlayerPrefs.SetInt ("ponto4b",ponto4b);
			}
			if(result7 < result10)
			{ 
				ponto2b = 0;
				ponto4b = 3;
				PlayerPrefs.SetInt ("ponto2b",ponto2b);
				PlayerPrefs.SetInt ("ponto4b",ponto4b);
			}
		}
		if (jogado5 == 2) {

			jogo5.gameObject.SetActive (true);

			if(result8 > result11)
			{ 
				ponto1c = 3;
				ponto4c = 0;
				PlayerPrefs.SetInt ("ponto1c",ponto1c);
				PlayerPrefs.SetInt ("ponto4c",ponto4c);
			}
			if(result8 == result11)
			{ 
				ponto1c = 1;
				ponto4c = 1;
				PlayerPrefs.SetInt ("ponto1c",ponto1c);
				PlayerPrefs.SetInt ("ponto4c",ponto4c);
			}
			if(result8 < result11)
			{ 
				ponto1c = 0;
				ponto4c = 3;
				PlayerPrefs.SetInt ("ponto1c",ponto1c);
				PlayerPrefs.SetInt ("ponto4c",ponto4c);
			}
		}
		if (jogado6 == 2) {

			jogo6.gameObject.SetActive (true);

			if(result9 > result12)
			{ 
				ponto3c = 3;
				ponto2c = 0;
				PlayerPrefs.SetInt ("ponto3c",ponto3c);
				PlayerPrefs.SetInt ("ponto2c",ponto2c);
			}
			if(result9 == result12)
			{ 
				ponto3c = 1;
				ponto2c = 1;
				PlayerPrefs.SetInt ("ponto3c",ponto3c);
				PlayerPrefs.SetInt ("ponto2c",ponto2c);
			}
			if(result9 < result12)
			{ 
				ponto3c = 0;
				ponto2c = 3;
				PlayerPrefs.SetInt ("ponto3c",ponto3c);
				PlayerPrefs.SetInt ("ponto2c",ponto2c);
			}
		}

		if (mod == 1) {

			tab.gameObject.SetActive (true);
			namemodo.text = "League Table";
		} else {

			tab.gameObject.SetActive (false);

		}
		if (mod == 2) {

			clas.gameObject.SetActive (true);
			namemodo.text = "Classification";
		} else {

			clas.gameObject.SetActive (false);

		}


		result1 = PlayerPrefs.GetInt ("result1");
		result2 = PlayerPrefs.GetInt ("result2");
		result3 = PlayerPrefs.GetInt ("result3");
		result4 = PlayerPrefs.GetInt ("result4");
		result5 = PlayerPrefs.GetInt ("result5");
		result6 = PlayerPrefs.GetInt ("result6");
		result7 = PlayerPrefs.GetInt ("result7");
		result8 = PlayerPrefs.GetInt ("result8");
		result9 = PlayerPrefs.GetInt ("result9");
		result10 = PlayerPrefs.GetInt ("result10");
		result11 = PlayerPrefs.GetInt ("result11");
		result12 = PlayerPrefs.GetInt ("result12");

		r1.text= result1.ToString ();
		r2.text= result2.ToString ();
		r3.text= result3.ToString ();
		r4.text= result4.ToString ();
		r5.text= result5.ToString ();
		r6.text= result6.ToString ();
		r7.text= result7.ToString ();
		r8.text= result8.ToString ();
		r9.text= result9.ToString ();
		r10.text= result10.ToString ();
		r11.text= result11.ToString ();
		r12.text= result12.ToString ();




		game = PlayerPrefs.GetInt ("game1");

		jogado1 = PlayerPrefs.GetInt ("jogado1");
		jogado2 = PlayerPrefs.GetInt ("jogado2");
		jogado3 = PlayerPrefs.GetInt ("jogado3");
		jogado4 = PlayerPrefs.GetInt ("jogado4");
		jogado5 = PlayerPrefs.GetInt ("jogado5");
		jogado6 = PlayerPrefs.GetInt ("jogado6");

		// Sprites are set from the equipes values before those are reloaded below, so they show
		// the team numbers read on the previous frame.
		team1.sprite = flag[equipes1];
		team2.sprite = flag[equipes4];
		team3.sprite = flag[equipes3];
		team4.sprite = flag[equipes2];
		team5.sprite = flag[equipes3];
		team6.sprite = flag[equipes1];
		team7.sprite = flag[equipes2];
		team8.sprite = flag[equipes1];
		team9.sprite = flag[equipes3];
		team10.sprite = flag[equipes4];
		team11.sprite = flag[equipes4];
		team12.sprite = flag[equipes2];

		time_p1 = PlayerPrefs.GetInt("time_p1");

		equipes1 = PlayerPrefs.GetInt("team1");
		equipes2 = PlayerPrefs.GetInt("team2");
		equipes3 = PlayerPrefs.GetInt("team3");
		equipes4 = PlayerPrefs.GetInt("team4");

		// Marker n is lit for the selected game. While that game is pending, its two teams are
		// written as time_p1 and time_p2 every frame, ready for confirmar.
		if (game == 1) {

			hand [0].gameObject.SetActive (true);

			numequipe.text = "Game 1";

			if (jogado1 == 1) 
			{
				PlayerPrefs.SetInt("time_p1",equipes1);
				PlayerPrefs.SetInt("time_p2",equipes2);
			}

		} else {
			hand [0].gameObject.SetActive (false);
		}
		if (game == 2) {

			hand [1].gameObject.SetActive (true);

			numequipe.text = "Game 2";

			if (jogado2 == 1) {
				PlayerPrefs.SetInt("time_p1",equipes4);
				PlayerPrefs.SetInt("time_p2",equipes3);
			}

		} else {
			hand [1].gameObject.SetActive (false);
		}


		if (game == 3) {

			hand [2].gameObject.SetActive (true);

			numequipe.text = "Game 3";

			if (jogado3 == 1) 
			{

				PlayerPrefs.SetInt("time_p1",equipes3);
				PlayerPrefs.SetInt("time_p2",equipes1);
			}


		} else {
			hand [2].gameObject.SetActive (false);
		}


		if (game == 4) {

			hand [3].gameObject.SetActive (true);

			numequipe.text = "Game 4";

			if (jogado4 == 1) 
			{
				PlayerPrefs.SetInt("time_p1",equipes2);
				PlayerPrefs.SetInt("time_p2",equipes4);
			}


		} else {
			hand [3].gameObject.SetActive (false);
		}


		if (game == 5) {

			hand [4].gameObject.SetActive (true);

			numequipe.text = "Game 5";

			if (jogado5 == 1) 
			{
				PlayerPrefs.SetInt("time_p1",equipes1);
				PlayerPrefs.SetInt("time_p2",equipes4);
			}


		} else {
			hand [4].gameObject.SetActive (false);
		}


		if (game == 6) {

			hand [5].gameObject.SetActive (true);

			numequipe.text = "Game 6";

			if (jogado6 == 1) 
			{
				PlayerPrefs.SetInt("time_p1",equipes3);
				PlayerPrefs.SetInt("time_p2",equipes2);
			}


		} else {
			hand [5].gameObject.SetActive (false);
		}

	
	}
    
}
