/*
 * Each frame, reads an index from PlayerPrefs and, while box is active, looks up the scene object
 * named "Trex" plus that index and sends the NavMeshAgent to its position. Rigidbody position and
 * rotation are frozen so physics doesn't move the object.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
public class NevMesh : MonoBehaviour
{
    public Transform model;
    public Transform safetypoint; //安全路点
    public Transform safetypoint1;
    public Transform temp;
    public GameObject t;
    public float speed;
    public GameObject box;
    public int EnyNum;
    public string name;
    private NavMeshAgent agent;
    // Use this for initialization
    void Start()
    {
        agent = this.GetComponent<NavMeshAgent>();
    }

    // Update is called once per frame
    void Update()
    {
            EnyNum = PlayerPrefs.GetInt("EnyNum");
     
            if (box.activeInHierarchy)
            {
                t = GameObject.Find("Trex" + EnyNum);
                Debug.Log(t);
                if (t != null)
                {
                    safetypoint1 = t.GetComponent<Transform>();
                }
                // If the lookup fails, safetypoint1 keeps its previous target, so the last found
                // object stays the destination.
                safetypoint = safetypoint1;
            }
        if (safetypoint != null && model != null)
        {
            agent.SetDestination(safetypoint.position); //设置导航的目的地
            this.GetComponent<Rigidbody>().constraints = RigidbodyConstraints.FreezeRotation | RigidbodyConstraints.FreezePosition;
        }
    }
}
