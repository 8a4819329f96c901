using UnityEngine;

//left_racket: key-w is up , key-s is down
//right_racket: key-arrow_up is up , key-arrow_down is down
public class racket_left : MonoBehaviour
{
    public Rigidbody2D rigidbody;
    public float speed;

    public racket_left(Rigidbody2D rigidbody)
    {
        this.rigidbody = rigidbody;
    }

    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        Vector2 velocity = Vector2.zero;

        if (Input.GetKey(KeyCode.W))
        {
            velocity = Vector2.up * speed;
        }
        // If both keys are held, S is checked last and wins.
        if (Input.GetKey(KeyCode.S))
        {
            velocity = Vector2.down * speed;
        }


        // Speed is applied twice, so speed 5 gives 25 units per second.
        rigidbody.velocity = velocity * speed;

    }
}
