using UnityEngine;

public class SampleNavigation : MonoBehaviour
{
    public Transform target;
    NavMeshAgent agent;

    // Start is called before the first frame update
    void Start()
    {
        agent = GetComponent<NavMeshAgent>();

    }

    // Update is called once per frame
    void Update()
    {
        // Set again each frame so the agent tracks a moving target.
        agent.SetDestination(target.position);
    }
}
