/*
 * Lets the player pick a character from this object's children and then loads a level behind a
 * progress bar. Start shows only the saved choice, and the toggle methods step through the
 * children with wraparound, saving each pick to PlayerPrefs. LoadLevel starts a coroutine that
 * shows the loading panel, loads the scene in the background and saves the scene and player. It
 * then plays an ad and moves the slider as loading advances.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityEngine.Purchasing;

public class CharacterSelection : MonoBehaviour
{
    private GameObject[] PlayerList;
    private GameObject[] CamPosition;

    private int Index;
    public GameObject Loading;
    public Slider LoadingSlider;
    public int SceneIndex;

    private void Start()
    {
        Time.timeScale = 1;
        // Index starts at 0, so with nothing saved the first child is chosen.
        Index = PlayerPrefs.GetInt("SelectedPlayer", Index);
        SceneIndex = PlayerPrefs.GetInt("SceneIndex", SceneIndex);

        PlayerList = new GameObject[transform.childCount];

        for (int i = 0; i < transform.childCount; i++)
        {
            PlayerList[i] = transform.GetChild(i).gameObject;
        }

        foreach (GameObject Player in PlayerList)
        {
            Player.SetActive(false);
        }

        if (PlayerList[Index])
        {
            PlayerList[Index].SetActive(true);
        }

        Loading.SetActive(false);
    }    

    private void Update()
    {
    }
    public void ToggleLeft()
    {
        //Select previous object
        PlayerList[Index].SetActive(false);

        Index--;

        // Wraps backwards: with four children, stepping left from 0 lands on 3.
        if (Index < 0)
        {
            Index = PlayerList.Length - 1;
        }

        PlayerList[Index].SetActive(true);
        PlayerPrefs.SetInt("SelectedPlayer", Index);

    }


    public void ToggleRight()
    {
        //Select Next object

        PlayerList[Index].SetActive(false);

        Index++;

        // Wraps forwards: with four children, stepping right from 3 lands on 0.
        if (Index == PlayerList.Length)
        {
            Index = 0;
        }

        PlayerList[Index].SetActive(true);
        PlayerPrefs.SetInt("SelectedPlayer", Index);

    }


    public void LoadLevel(int SceneIndex)
    {
        StartCoroutine(LoadAsynchronously(SceneIndex));
    }


    IEnumerator LoadAsynchronously(int SceneIndex)
    {
        Loading.SetActive(true);
        AsyncOperation Operation = SceneManager.LoadSceneAsync(SceneIndex);
        PlayerPrefs.SetInt("SceneIndex", SceneIndex);
        PlayerPrefs.SetInt("SelectedPlayer", Index);
        AdManager.Instance.ShowVideo();
        while (!Operation.isDone)
        {
            // Unity reports load progress up to 0.9 before activation, so this rescales it to 0–1;
            // 0.45 becomes 0.5.
            float Progress = Mathf.Clamp01(Operation.progress / 0.9f);
            LoadingSlider.value = Progress;
            Debug.Log(Progress);
            yield return null;
        }
    }

    public void Exit()
    {
        Application.Quit();
        Debug.Log("Quit");
    }
}
