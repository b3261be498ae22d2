/*
 * Lets two players each pick a team by stepping an index through the flag sprites, kept in
 * PlayerPrefs as time_p1 and time_p2. Update reloads both indices every frame and shows each flag
 * and its name, so the screen follows the stored values.
 */
using UnityEngine;
using UnityEngine.UI;

public class doistimes : MonoBehaviour
{

    public int time_p1;
    public int time_p2;
    public Text equipe;
    public Text equipe2;
    public Sprite[] flag;
    public int modo;
    public int modo_jogo;
    public Image myImage;
    public Image myImage2;
    void Start()
    {
        modo = 1;
        PlayerPrefs.SetInt("modo", modo);

    }

    public void vai()
    {
        // Raised by one and clamped at 31, so flag needs at least 32 sprites.
        time_p1 = time_p1 + 1;
        PlayerPrefs.SetInt("time_p1", time_p1);
        if (time_p1 >= 31)
        {
            time_p1 = 31;
            PlayerPrefs.SetInt("time_p1", time_p1);
        }
    }

    public void vai2()
    {
        time_p2 = time_p2 + 1;
        PlayerPrefs.SetInt("time_p2", time_p2);
        if (time_p2 >= 31)
        {
            time_p2 = 31;
            PlayerPrefs.SetInt("time_p2", time_p2);
        }
    }

    public void sair()
    {
        Application.LoadLevel("Menu-c#");
    }

    public void vem()
    {
        time_p1 = time_p1 - 1;
        PlayerPrefs.SetInt("time_p1", time_p1);
        if (time_p1 <= 0)
        {
            time_p1 = 0;
            PlayerPrefs.SetInt("time_p1", time_p1);
        }
    }

    public void vem2()
    {
        time_p2 = time_p2 - 1;
        PlayerPrefs.SetInt("time_p2", time_p2);
        if (time_p2 <= 0)
        {
            time_p2 = 0;
            PlayerPrefs.SetInt("time_p2", time_p2);
        }
    }

    public void confirmar()
    {
        PlayerPrefs.SetInt("time_p1", time_p1);
        Application.LoadLevel("Config2");

    }

    void Update()
    {
        modo_jogo = PlayerPrefs.GetInt("modo_jogo");
        // Names are read before the sprites are reassigned, so each name shows the sprite set in
        // the previous frame.
        equipe.text = myImage.mainTexture.name.ToString();
        equipe2.text = myImage2.mainTexture.name.ToString();
        myImage.sprite = flag[time_p1];
        myImage2.sprite = flag[time_p2];
        time_p1 = PlayerPrefs.GetInt("time_p1");
        time_p2 = PlayerPrefs.GetInt("time_p2");

    }
}
