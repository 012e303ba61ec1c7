/*
 * Unlocks level buttons on start from the stored "count1" integer, and offers a purchase when the
 * stored string is absent.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class UnlockLevel : MonoBehaviour
{
    public GameObject[] lockImages;
    void Start()
    {
        int shortPref = PlayerPrefs.GetInt("count1");
        // A stored value of 3 hides lockImages[0] to [2]. lockImages needs at least that many
        // entries, or indexing throws. Zero leaves all locks and keeps "d5" untouched.
        for (int i = 0; i < shortPref; i++)
        {
             
            lockImages[i].SetActive(false);
            GameObject.Find("d5").GetComponent<tk2dButton>().enabled = true;
            GameObject.Find("d5").GetComponent<Animator>().enabled = true;
        }
    }

    // Update is called once per frame
    void Update()
    {
    }
    public void BuyFruit()
    {
        Debug.Log("sada");
        // The "no" fallback means the purchase is started only while no string is stored under
        // that key.
        if (PlayerPrefs.GetString("count1", "no") == "no")
            { iapManager.Instance.buylevel(); }
    }
}
