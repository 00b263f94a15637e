/*
 * Switches play between two object pairs, car with carcontrol and police with policecontrol, so
 * only one control object is active at a time. arabaaktif records which pair is current. Start
 * begins with the car pair. Pressing C toggles both objects and both controls, while Degis toggles
 * the controls and police only.
 */
using UnityEngine;

public class Manager : MonoBehaviour
{
    public GameObject car;
    public GameObject police;
    public GameObject carcontrol;
    public GameObject policecontrol;
    /// <summary>
    /// True while the car pair is current. Each toggle sets the objects first and then flips this
    /// flag.
    /// </summary>
    public bool arabaaktif;


    // Start is called before the first frame update
    void Start()
    {
        arabaaktif = true;
        police.SetActive(false);
        car.SetActive(true);
        carcontrol.SetActive(true);
        policecontrol.SetActive(false);
    }


    void Update()
    {
         if (Input.GetKeyDown(KeyCode.C))
        {
            if (arabaaktif)
            {
                police.SetActive(true);
                car.SetActive(false);
                carcontrol.SetActive(false);
                policecontrol.SetActive(true);
                arabaaktif = false;
            }
            else
            {
                police.SetActive(false);
                car.SetActive(true);
                carcontrol.SetActive(true);
                policecontrol.SetActive(false);
                arabaaktif = true;
            }
        }
        
    }

    /// <summary>
    /// Unlike the C key, this never deactivates car, so after switching, car and police are both
    /// shown.
    /// </summary>
    public void Degis()
    {
        Debug.Log("Buton");
        if (arabaaktif)
        {
            police.SetActive(true);
            
            carcontrol.SetActive(false);
            policecontrol.SetActive(true);
            // Places police 5 units further along x than car. For example, a car at (2,0,3) puts
            // police at (7,0,3).
            police.transform.position = new Vector3(car.transform.position.x+5, car.transform.position.y, car.transform.position.z);
            arabaaktif = false;
        }
        else
        {
            police.SetActive(false);
            
            carcontrol.SetActive(true);
            policecontrol.SetActive(false);
            arabaaktif = true;
        }
    }
}
