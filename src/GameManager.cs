using UnityEngine;

public partial class GameManager : MonoBehaviour
{
    public GameObject[] cars;
    public int carNumber;
    // Start is called before the first frame update
    void Start()
    {
        cars[carNumber].SetActive(true);
    }

    // Update is called once per frame
    void Update()
    {
        if (Input.GetKeyDown(KeyCode.C))
        {
            cars[carNumber].SetActive(false);
            carNumber++;
            // Wraps after index 9, so cars must hold at least ten entries or indexing fails.
            if (carNumber > 9)
                carNumber = 0;
            cars[carNumber].SetActive(true);
        }
    }
}
