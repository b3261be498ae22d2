/*
 * Builds a four-place standings table. Each team's three point values are read from PlayerPrefs
 * every frame, and half a second after the scene starts they are summed once into score1 to
 * score4, which are also saved back to PlayerPrefs. Each frame after that, a long chain of
 * comparison blocks writes each team's flag, total and name into the display slot for its place.
 * The display slots are the team1 to team4 images with matching valor and nametime texts, ordered
 * by place rather than by team. The blocks run in a fixed order and later writes replace earlier
 * ones in the same frame, so tie blocks that follow the strict ones decide shared places.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;

public class classificcao : MonoBehaviour {

/// <summary>
/// Team totals, set only by soma. They stay 0 until it runs, so for the first half second every
/// comparison sees a four-way tie.
/// </summary>
public int score1;
public int score2;
public int score3;
public int score4;
/// <summary>
/// Sprites indexed by the team ids in equipes1 to equipes4, so each stored id must be a valid index
/// into this array.
/// </summary>
public Sprite[] flag;
/// <summary>
/// Display slots by place, not by team: team1 shows whoever is first and team4 whoever is fourth.
/// </summary>
public Image team1;
public Image team2;
public Image team3;
public Image team4;
/// <summary>
/// Score text for each place slot, in the same order as team1 to team4.
/// </summary>
public Text valor1;
public Text valor2;
public Text valor3;
public Text valor4;
/// <summary>
/// Name text for each place slot, taken from the texture name of the sprite just put in that slot.
/// </summary>
public Text nametime1;
public Text nametime2;
public Text nametime3;
public Text nametime4;
/// <summary>
/// Team ids per team, read each frame from the keys team1 to team4. A missing key reads as 0 and so
/// selects flag[0].
/// </summary>
public int equipes1;
public int equipes2;
public int equipes3;
public int equipes4;
public int pos1;
public int pos2;
public int pos3;
public int pos4;
/// <summary>
/// Three point values per team, a to c, refreshed from PlayerPrefs each frame and summed by soma.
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
Text va1;
Text va2;
Text va3;
Text va4;

	// Use this for initialization
	void Start () {

	// Runs soma once per scene load, and the totals are not recomputed afterwards.
	StartCoroutine(soma());
	}

IEnumerator soma(){

// The wait lets Update run first and load the point fields from PlayerPrefs. Start runs before the
// first Update, so summing at once would add the zero defaults.
yield return new WaitForSeconds(0.5f);
	
	// Example: ponto1a 3, ponto1b 1 and ponto1c 0 give score1 4.
	score1 = ponto1a + ponto1b + ponto1c;
	score2 = ponto2a + ponto2b + ponto2c;
	score3 = ponto3a + ponto3b + ponto3c;
	score4 = ponto4a + ponto4b + ponto4c;
	
	PlayerPrefs.SetInt("score1",score1);
	PlayerPrefs.SetInt("score2",score2);
	PlayerPrefs.SetInt("score3",score3);
	PlayerPrefs.SetInt("score4",score4);
	}

	// Update is called once per frame
	void Update () {

	// Point values are reloaded every frame, but the score fields change only when soma runs, so
	// later point changes do not reach the table in this scene.
	ponto1a = PlayerPrefs.GetInt("ponto1a");
	ponto1b = PlayerPrefs.GetInt("ponto1b");
	ponto1c = PlayerPrefs.GetInt("ponto1c");
	ponto2a = PlayerPrefs.GetInt("ponto2a");
	ponto2b = PlayerPrefs.GetInt("ponto2b");
	ponto2c = PlayerPrefs.GetInt("ponto2c");
	ponto3a = PlayerPrefs.GetInt("ponto3a");
	ponto3b = PlayerPrefs.GetInt("ponto3b");
	ponto3c = PlayerPrefs.GetInt("ponto3c");
	ponto4a = PlayerPrefs.GetInt("ponto4a");
	ponto4b = PlayerPrefs.GetInt("ponto4b");
	ponto4c = PlayerPrefs.GetInt("ponto4c");
	equipes1 = PlayerPrefs.GetInt("team1");
	equipes2 = PlayerPrefs.GetInt("team2");
	equipes3 = PlayerPrefs.GetInt("team3");
	equipes4 = PlayerPrefs.GetInt("team4");

	// Strict blocks: a team's place is one plus the number of teams strictly above it. Team 1
	// above all three goes to the first slot, for example 15 against 10, 8 and 12.
	if(score1 > score2 && score1 > score3 && score1 > score4){

	team1.sprite = flag[equipes1];
	valor1.text = score1.ToString();
	nametime1.text = team1.sprite.texture.name; 

}

	// One team above team 1 means second place, and the next two blocks cover which of the other
	// three teams that is. Example: 9, 4, 6, 12 puts team 1 second behind team 4.
	if(score1 > score2 && score1 > score3 && score1 < score4){
	team2.sprite = flag[equipes1];
	valor2.text = score1.ToString();
	nametime2.text = team2.sprite.texture.name; 
	}
	
	if(score1 > score2 && score1 > score4 && score1 < score3){
	team2.sprite = flag[equipes1];
	valor2.text = score1.ToString();
	nametime2.text = team2.sprite.texture.name;
	}
	
	if(score1 > score4 && score1 > score3 && score1 < score2){
	team2.sprite = flag[equipes1];
	valor2.text = score1.ToString();
	nametime2.text = team2.sprite.texture.name; 
	}
	
	// Two teams above means third place, across the three arrangements of which team is below.
	if(score1 > score4 && score1 < score3 && score1 < score2){
	team3.sprite = flag[equipes1];
	valor3.text = score1.ToString();
	nametime3.text = team3.sprite.texture.name;
	}
	
	if(score1 > score3 && score1 < score4 && score1 < score2){
	team3.sprite = flag[equipes1];
	valor3.text = score1.ToString();
	nametime3.text = team3.sprite.texture.name;
	}

	if(score1 > score2 && score1 < score3 && score1 < score4){
	team3.sprite = flag[equipes1];
	valor3.text = score1.ToString();
	nametime3.text = team3.sprite.texture.name;
	}

	// All three others above means the fourth slot.
	if(score1 < score2 && score1 < score3 && score1 < score4){
	team4.sprite = flag[equipes1];
	valor4.text = score1.ToString();
	nametime4.text = team4.sprite.texture.name;
	}
	
	// Tie blocks handle equal scores, which the strict checks above never match. Of tied teams,
	// the earlier one takes the higher place.
	if(score1 == score2){

	// Tied with team 2 and both below teams 3 and 4, team 1 takes third, and the score2 == score1
	// block further down puts team 2 fourth.
	if(score1 < score4 && score1 < score3){
	team3.sprite = flag[equipes1];
	valor3.text = score1.ToString();
	nametime3.text = team3.sprite.texture.name;
	}

	// Both above the others: team 1 is first, and the score2 == score1 block puts team 2 second.
	if(score1 > score4 && score1 > score3){
	team1.sprite = flag[equipes1];
	valor1.text = score1.ToString();
	nametime1.text = team1.sprite.texture.name; 
	}

	// All four totals equal, as before any game is played: the teams stand in order.
	if(score1 == score3 && score1 == score4){
	team1.sprite = flag[equipes1];
	valor1.text = score1.ToString();
	nametime1.text = team1.sprite.texture.name;

	team2.sprite = flag[equipes2];
	valor2.text = score2.ToString();
	nametime2.text = team2.sprite.texture.name;

	team3.sprite = flag[equipes3];
	valor3.text = score3.ToString();
	nametime3.text = team3.sprite.texture.name;

	team4.sprite = flag[equipes4];
	valor4.text = score4.ToString();
	nametime4.text = team4.sprite.texture.name;
	}

	// Between a higher and a lower team, team 1 is second and team 2 third.
	if((score1 < score3 && score1 > score4) || (score1 > score3 && score1 < score4)){
	team2.sprite = flag[equipes1];
	valor2.text = score1.ToString();
	nametime2.text = team2.sprite.texture.name;

	team3.sprite = flag[equipes2];
	valor3.text = score2.ToString();
	nametime3.text = team3.sprite.texture.name;
	}

	}

	// Tie of teams 1 and 3: below both others, they take third and fourth. Above both, team 1
	// takes first and the score3 == score1 block in the team 3 section puts team 3 second.
	if(score1 == score3){

	if(score1 < score4 && score1 < score2){
	team3.sprite = flag[equipes1];
	valor3.text = score1.ToString();
	nametime3.text = team3.sprite.texture.name;

	team4.sprite = flag[equipes3];
	valor4.text = score3.ToString();
	nametime4.text = team4.sprite.texture.name;

	}

	if(score1 > score4 && score1 > score2){
	team1.sprite = flag[equipes1];
	valor1.text = score1.ToString();
	nametime1.text = team1.sprite.texture.name; 
	}

	// Between a higher and a lower team, team 1 is second and team 3 third.
	if((score1 < score2 && score1 > score4) || (score1 > score2 && score1 < score4)){
	team2.sprite = flag[equipes1];
	valor2.text = score1.ToString();
	nametime2.text = team2.sprite.texture.name;

	team3.sprite = flag[equipes3];
	valor3.text = score3.ToString();
	nametime3.text = team3.sprite.texture.name;
	}

	}

	// Tie of teams 1 and 4: below both others, team 1 takes third and the score4 == score1 block
	// puts team 4 fourth. Above both, team 1 takes first and team 4 second.
	if(score1 == score4){

	if(score1 < score2 && score1 < score3){
	team3.sprite = flag[equipes1];
	valor3.text = score1.ToString();
	nametime3.text = team3.sprite.texture.name;
	}

	if(score1 > score2 && score1 > score3){
	team1.sprite = flag[equipes1];
	valor1.text = score1.ToString();
	nametime1.text = team1.sprite.texture.name; 
	}

	// Below team 3 and above team 2, team 1 is second and team 4 third. The second score1 ==
	// score4 block places them below a leading team 2.
	if(score1 < score3 && score1 > score2){
	team2.sprite = flag[equipes1];
	valor2.text = score1.ToString();
	nametime2.text = team2.sprite.texture.name;

	team3.sprite = flag[equipes4];
	valor3.text = score4.ToString();
	nametime3.text = team3.sprite.texture.name;
	}

	}

	// Team 2's strict blocks follow the team 1 pattern, placing it by how many teams are strictly
	// above it. For example, 7, 11, 9, 3 puts team 2 first.
	if(score2 > score1 && score2 > score3 && score2 > score4){

	team1.sprite = flag[equipes2];
	valor1.text = score2.ToString();
	nametime1.text = team1.sprite.texture.name; 

}

	if(score2 > score1 && score2 > score3 && score2 < score4){
	team2.sprite = flag[equipes2];
	valor2.text = score2.ToString();
	nametime2.text = team2.sprite.texture.name; 
	}
	
	if(score2 > score1 && score2 > score4 && score2 < score3){
	team2.sprite = flag[equipes2];
	valor2.text = score2.ToString();
	nametime2.text = team2.sprite.texture.name;
	}
	
	if(score2 > score4 && score2 > score3 && score2 < score1){
	team2.sprite = flag[equipes2];
	valor2.text = score2.ToString();
	nametime2.text = team2.sprite.texture.name; 
	}
	
	if(score2 > score4 && score2 < score3 && score2 < score1){
	team3.sprite = flag[equipes2];
	valor3.text = score2.ToString();
	nametime3.text = team3.sprite.texture.name;
	}
	
	if(score2 > score3 && score2 < score4 && score2 < score1){
	team3.sprite = flag[equipes2];
	valor3.text = score2.ToString();
	nametime3.text = team3.sprite.texture.name;
	}

	if(score2 > score1 && score2 < score3 && score2 < score4){
	team3.sprite = flag[equipes2];
	valor3.text = score2.ToString();
	nametime3.text = team3.sprite.texture.name;
	}

	if(score2 < score1 && score2 < score3 && score2 < score4){
	team4.sprite = flag[equipes2];
	valor4.text = score2.ToString();
	nametime4.text = team4.sprite.texture.name;
	}
	
	// Tied with team 4, team 2 is third at the bottom and first at the top.
	if(score2 == score4){

	if(score2 < score3 && score2 < score1){
	team3.sprite = flag[equipes2];
	valor3.text = score2.ToString();
	nametime3.text = team3.sprite.texture.name;
	}

	if(score2 > score1 && score2 > score3){
	team1.sprite = flag[equipes2];
	valor1.text = score2.ToString();
	nametime1.text = team1.sprite.texture.name; 
	}

	// Between a higher and a lower team, team 2 is second and team 4 third.
	if((score2 < score1 && score2 > score3) || (score2 > score1 && score2 < score3)){
	team2.sprite = flag[equipes2];
	valor2.text = score2.ToString();
	nametime2.text = team2.sprite.texture.name;

	team3.sprite = flag[equipes4];
	valor3.text = score4.ToString();
	nametime3.text = team3.sprite.texture.name;
	}

	}
		// Tied with team 1, team 2 is fourth at the bottom and second at the top.
		if(score2 == score1){

	if(score2 < score4 && score2 < score3){
	team4.sprite = flag[equipes2];
	valor4.text = score2.ToString();
	nametime4.text = team4.sprite.texture.name;
	}

	if(score2 > score4 && score2 > score3){
	team2.sprite = flag[equipes2];
	valor2.text = score2.ToString();
	nametime2.text = team2.sprite.texture.name; 
	}

	}

	// Tie of teams 2 and 3: below both others, team 2 takes third and the score3 == score2 block
	// puts team 3 fourth. Above both, team 2 takes first and team 3 second.
	if(score2 == score3){

	if(score2 < score4 && score2 < score1){
	team3.sprite = flag[equipes2];
	valor3.text = score2.ToString();
	nametime3.text = team3.sprite.texture.name;
	}

	if(score2 > score4 && score2 > score1){
	team1.sprite = flag[equipes2];
	valor1.text = score2.ToString();
	nametime1.text = team1.sprite.texture.name;
	}

	// Between a higher and a lower team, team 2 is second and team 3 third.
	if((score2 < score1 && score2 > score4) || (score2 > score1 && score2 < score4)){
	team2.sprite = flag[equipes2];
	valor2.text = score2.ToString();
	nametime2.text = team2.sprite.texture.name;

	team3.sprite = flag[equipes3];
	valor3.text = score3.ToString();
	nametime3.text = team3.sprite.texture.name;
	}

	}

	// Teams 1, 2 and 3 tied below team 4 fill places two to four in team order, and team 4's first
	// place comes from its strict block further down.
	if(score1 == score2 && score1 == score3 && score1 < score4){
	team2.sprite = flag[equipes1];
	valor2.text = score1.ToString();
	nametime2.text = team2.sprite.texture.name; 

	team3.sprite = flag[equipes2];
	valor3.text = score2.ToString();
	nametime3.text = team3.sprite.texture.name;

	team4.sprite = flag[equipes3];
	valor4.text = score3.ToString();
	nametime4.text = team4.sprite.texture.name;

	}


	// This second score1 == score4 block runs after the first one and, below a leading team 2,
	// moves team 4 into third place.
	if(score1 == score4){

	// Example with scores 5, 9, 3, 5: team 2 leads through its strict block, team 1 goes second
	// here, team 4 third just below, and team 3 fourth through its strict block.
	if(score2 > score1 && score2 > score3){
	team2.sprite = flag[equipes1];
	valor2.text = score1.ToString();
	nametime2.text = team2.sprite.texture.name; 
	}

	if(score4 > score3 && score4 < score2){
	team3.sprite = flag[equipes4];
	valor3.text = score4.ToString();
	nametime3.text = team3.sprite.texture.name;
	}

	}


	// Teams 1, 2 and 4 tied below team 3 take places two to four, with team 3 first through its
	// strict block.
	if(score1 == score2 && score1 == score4 && score1 < score3){
	team2.sprite = flag[equipes1];
	valor2.text = score1.ToString();
	nametime2.text = team2.sprite.texture.name; 

	team3.sprite = flag[equipes2];
	valor3.text = score2.ToString();
	nametime3.text = team3.sprite.texture.name;

	team4.sprite = flag[equipes4];
	valor4.text = score4.ToString();
	nametime4.text = team4.sprite.texture.name;
	}

	// The same tie above team 3 gives teams 1, 2 and 4 the first three places and team 3 the
	// fourth, for example with scores 6, 6, 2, 6.
	if(score1 == score2 && score1 == score4 && score1 > score3){

	team1.sprite = flag[equipes1];
	valor1.text = score1.ToString();
	nametime1.text = team1.sprite.texture.name; 

	team2.sprite = flag[equipes2];
	valor2.text = score2.ToString();
	nametime2.text = team2.sprite.texture.name; 

	team4.sprite = flag[equipes3];
	valor4.text = score3.ToString();
	nametime4.text = team4.sprite.texture.name; 

	team3.sprite = flag[equipes4];
	valor3.text = score4.ToString();
	nametime3.text = team3.sprite.texture.name; 
	
	}

	// The other three-way ties fill their three places the same way, the earlier team first.
	if(score1 == score2 && score1 == score3 && score1 > score4){
	team1.sprite = flag[equipes1];
	valor1.text = score1.ToString();
	nametime1.text = team1.sprite.texture.name;

	team2.sprite = flag[equipes2];
	valor2.text = score2.ToString();
	nametime2.text = team2.sprite.texture.name;

	team3.sprite = flag[equipes3];
	valor3.text = score3.ToString();
	nametime3.text = team3.sprite.texture.name;
	}

	if(score1 == score3 && score1 == score4 && score1 > score2){
	team1.sprite = flag[equipes1];
	valor1.text = score1.ToString();
	nametime1.text = team1.sprite.texture.name;

	team2.sprite = flag[equipes3];
	valor2.text = score3.ToString();
	nametime2.text = team2.sprite.texture.name;

	team3.sprite = flag[equipes4];
	valor3.text = score4.ToString();
	nametime3.text = team3.sprite.texture.name;
	}

	if(score1 == score3 && score1 == score4 && score1 < score2){
	team2.sprite = flag[equipes1];
	valor2.text = score1.ToString();
	nametime2.text = team2.sprite.texture.name;

	team3.sprite = flag[equipes3];
	valor3.text = score3.ToString();
	nametime3.text = team3.sprite.texture.name;

	team4.sprite = flag[equipes4];
	valor4.text = score4.ToString();
	nametime4.text = team4.sprite.texture.name;
	}

	// Example: 2, 8, 8, 8 places teams 2, 3 and 4 in order, and team 1 goes fourth through its
	// strict block.
	if(score2 == score3 && score2 == score4 && score2 > score1){
	team1.sprite = flag[equipes2];
	valor1.text = score2.ToString();
	nametime1.text = team1.sprite.texture.name;

	team2.sprite = flag[equipes3];
	valor2.text = score3.ToString();
	nametime2.text = team2.sprite.texture.name;

	team3.sprite = flag[equipes4];
	valor3.text = score4.ToString();
	nametime3.text = team3.sprite.texture.name;
	}

	if(score2 == score3 && score2 == score4 && score2 < score1){
	team2.sprite = flag[equipes2];
	valor2.text = score2.ToString();
	nametime2.text = team2.sprite.texture.name;

	team3.sprite = flag[equipes3];
	valor3.text = score3.ToString();
	nametime3.text = team3.sprite.texture.name;

	team4.sprite = flag[equipes4];
	valor4.text = score4.ToString();
	nametime4.text = team4.sprite.texture.name;
	}

	// Team 3's strict blocks, built like those of teams 1 and 2.
	if(score3 > score2 && score3 > score1 && score3 > score4){

	team1.sprite = flag[equipes3];
	valor1.text = score3.ToString();
	nametime1.text = team1.sprite.texture.name; 

}

	if(score3 > score2 && score3 > score1 && score3 < score4){
	team2.sprite = flag[equipes3];
	valor2.text = score3.ToString();
	nametime2.text = team2.sprite.texture.name; 
	}
	
	if(score3 > score2 && score3 > score4 && score3 < score1){
	team2.sprite = flag[equipes3];
	valor2.text = score3.ToString();
	nametime2.text = team2.sprite.texture.name;
	}
	
	if(score3 > score4 && score3 > score1 && score3 < score2){
	team2.sprite = flag[equipes3];
	valor2.text = score3.ToString();
	nametime2.text = team2.sprite.texture.name; 
	}
	
	if(score3 > score4 && score3 < score1 && score3 < score2){
	team3.sprite = flag[equipes3];
	valor3.text = score3.ToString();
	nametime3.text = team3.sprite.texture.name;
	}
	
	if(score3 > score1 && score3 < score4 && score3 < score2){
	team3.sprite = flag[equipes3];
	valor3.text = score3.ToString();
	nametime3.text = team3.sprite.texture.name;
	}

	if(score3 > score2 && score3 < score1 && score3 < score4){
	team3.sprite = flag[equipes3];
	valor3.text = score3.ToString();
	nametime3.text = team3.sprite.texture.name;
	}

	if(score3 < score2 && score3 < score1 && score3 < score4){
	team4.sprite = flag[equipes3];
	valor4.text = score3.ToString();
	nametime4.text = team4.sprite.texture.name;
	}
	
	// Tied with team 1 and above the rest, team 3 is second, and the score1 == score3 block puts
	// team 1 first.
	if(score3 == score1 && score3 > score2 && score3 > score4){
	team2.sprite = flag[equipes3];
	valor2.text = score3.ToString();
	nametime2.text = team2.sprite.texture.name; 
	}

			// Tie of teams 3 and 2: below the others, team 3 is fourth behind team 2 in third.
			// Above them, team 3 is second behind team 2 in first, as set in the score2 == score3
			// block.
			if(score3 == score2){

	if(score3 < score1 && score3 < score4){
	team4.sprite = flag[equipes3];
	valor4.text = score3.ToString();
	nametime4.text = team4.sprite.texture.name;
	}

	if(score3 > score1 && score3 > score4){
	team2.sprite = flag[equipes3];
	valor2.text = score3.ToString();
	nametime2.text = team2.sprite.texture.name; 
	}

	}

	// Tied with team 4 above the rest, team 3 is first, and the score4 == score3 block puts team 4
	// second.
	if(score3 == score4 && score3 > score1 && score3 > score2){
	team1.sprite = flag[equipes3];
	valor1.text = score3.ToString();
	nametime1.text = team1.sprite.texture.name; 
	}

	// Between a higher and a lower team, team 3 is second and team 4 third.
	if(score3 == score4 && ((score3 < score1 && score3 > score2) || (score3 > score1 && score3 < score2))){
	team2.sprite = flag[equipes3];
	valor2.text = score3.ToString();
	nametime2.text = team2.sprite.texture.name;

	team3.sprite = flag[equipes4];
	valor3.text = score4.ToString();
	nametime3.text = team3.sprite.texture.name;
	}


// Team 4's strict blocks, built like those of the other teams.
if(score4 > score2 && score4 > score3 && score4 > score1){

	team1.sprite = flag[equipes4];
	valor1.text = score4.ToString();
	nametime1.text = team1.sprite.texture.name; 

}

	if(score4 > score2 && score4 > score3 && score4 < score1){
	team2.sprite = flag[equipes4];
	valor2.text = score4.ToString();
	nametime2.text = team2.sprite.texture.name; 
	}
	
	if(score4 > score2 && score4 > score1 && score4 < score3){
	team2.sprite = flag[equipes4];
	valor2.text = score4.ToString();
	nametime2.text = team2.sprite.texture.name;
	}
	
	if(score4 > score1 && score4 > score3 && score4 < score2){
	team2.sprite = flag[equipes4];
	valor2.text = score4.ToString();
	nametime2.text = team2.sprite.texture.name; 
	}
	
	if(score4 > score1 && score4 < score3 && score4 < score2){
	team3.sprite = flag[equipes4];
	valor3.text = score4.ToString();
	nametime3.text = team3.sprite.texture.name;
	}
	
	if(score4 > score3 && score4 < score1 && score4 < score2){
	team3.sprite = flag[equipes4];
	valor3.text = score4.ToString();
	nametime3.text = team3.sprite.texture.name;
	}

	if(score4 > score2 && score4 < score3 && score4 < score1){
	team3.sprite = flag[equipes4];
	valor3.text = score4.ToString();
	nametime3.text = team3.sprite.texture.name;
	}

	if(score4 < score2 && score4 < score3 && score4 < score1){
	team4.sprite = flag[equipes4];
	valor4.text = score4.ToString();
	nametime4.text = team4.sprite.texture.name;
		}
		
	// Tied with one team and below the other two, team 4 is fourth, and that team's tie block puts
	// it third. This block covers the tie with team 1, and the next two cover ties with teams 2
	// and 3.
	if(score4 < score2 && score4 < score3 && score4 == score1){
	team4.sprite = flag[equipes4];
	valor4.text = score4.ToString();
	nametime4.text = team4.sprite.texture.name;
	}

	if(score4 < score1 && score4 < score3 && score4 == score2){
	team4.sprite = flag[equipes4];
	valor4.text = score4.ToString();
	nametime4.text = team4.sprite.texture.name;
	}

	if(score4 < score2 && score4 < score1 && score4 == score3){
	team4.sprite = flag[equipes4];
	valor4.text = score4.ToString();
	nametime4.text = team4.sprite.texture.name;
	}

	// Tied with team 2, team 4 goes fourth below both others and second above both, behind team
	// 2's first place from the score2 == score4 block.
	if(score4 == score2){

	if(score4 < score3 && score4 < score1){
	team4.sprite = flag[equipes4];
	valor4.text = score4.ToString();
	nametime4.text = team4.sprite.texture.name;
	}

	if(score4 > score1 && score4 > score3){
	team2.sprite = flag[equipes4];
	valor2.text = score4.ToString();
	nametime2.text = team2.sprite.texture.name; 
	}

	}

	if(score4 == score1){

	if(score4 < score2 && score4 < score3){
	team4.sprite = flag[equipes4];
	valor4.text = score4.ToString();
	nametime4.text = team4.sprite.texture.name;
	}

	if(score4 > score2 && score4 > score3){
	team2.sprite = flag[equipes4];
	valor2.text = score4.ToString();
	nametime2.text = team2.sprite.texture.name; 
	}

	}

	// Tied with team 3 below both others, team 3 takes third and team 4 fourth. Above both, team 4
	// is second behind team 3, which the score3 == score4 block puts first.
	if(score4 == score3){

	if(score4 < score2 && score4 < score1){
	team3.sprite = flag[equipes3];
	valor3.text = score3.ToString();
	nametime3.text = team3.sprite.texture.name;

	team4.sprite = flag[equipes4];
	valor4.text = score4.ToString();
	nametime4.text = team4.sprite.texture.name;
	}

	if(score4 > score2 && score4 > score1){
	team2.sprite = flag[equipes4];
	valor2.text = score4.ToString();
	nametime2.text = team2.sprite.texture.name; 
	}

	}

}
}
