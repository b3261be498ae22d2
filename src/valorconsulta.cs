/*
 * Runs a timed sequence on start. Every 1.5 seconds the static saved steps through 1, 2, 3 and
 * finally 5. At each of the first three steps gatilho1 is raised to 5 for 0.2 seconds, and it ends
 * at 0. Both are static, so other scripts can poll them.
 */
using UnityEngine;
using System.Collections;

public class valorconsulta : MonoBehaviour {

	public static int saved;
	public static int gatilho1;

	// Use this for initialization
	void Start () {
		StartCoroutine (chamar1 ());

		saved = 0;
		gatilho1 = 0;

	}

	IEnumerator chamar1()
	{							
		yield return new WaitForSeconds (1.5f);

		gatilho1 = 5;

		saved = 1;

		StartCoroutine (chamar2 ());
		StartCoroutine (desgatilha ());
	}	

	IEnumerator chamar2()
	{							
		yield return new WaitForSeconds (1.5f);
		
		gatilho1 = 5;

		saved = 2;

		StartCoroutine (chamar3 ());
		StartCoroutine (desgatilha ());
	}	
	
	IEnumerator chamar3()
	{							
		yield return new WaitForSeconds (1.5f);
		
		gatilho1 = 5;

		saved = 3;

		StartCoroutine (encerra ());
		StartCoroutine (desgatilha ());
	}	


	IEnumerator encerra()
	{							
		yield return new WaitForSeconds (1.5f);

		gatilho1 = 0;

		saved = 5;
	}	

	IEnumerator desgatilha()
	{							
		yield return new WaitForSeconds (0.2f);
		
		gatilho1 = 0;
	}	

	// Update is called once per frame
	void Update () {
	
	}
}
