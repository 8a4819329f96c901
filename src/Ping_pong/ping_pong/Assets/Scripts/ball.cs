/*
 * Moves the ball each frame along a direction vector scaled by speed, and scores a point when the
 * ball passes behind either racket. After a point, Start serves the ball again from the centre.
 * Racket hits flip the horizontal direction and raise the speed, and wall hits flip the vertical
 * direction. When either score passes five, a winner message appears and both scores reset.
 */
using UnityEngine.UI;
using UnityEngine;

public class ball : MonoBehaviour
{
    public Rigidbody2D rigidbody;
    public Vector2 direction;
    public float speed ;
    public float increaseSpeed;
    public float baseSpeed;
    public racket_right racket_Right;
    public racket_left racket_Left;
    private int pointsLeft;
    private int pointsRight;
    private bool scoreUpdated;
    private bool waitingForKey = true;

    public Text points_l;
    public Text points_r;
    public Text win_text;

    // Start is called before the first frame update
    void Start()
    {
        speed = baseSpeed;
        transform.position = Vector2.zero;
        // Both components lie between 0.5 and 1, so every serve heads up and to the right. The
        // vector isn't normalised, so a draw of (1,1) moves at about 1.41 × speed.
        direction = new Vector2(Random.Range(0.5f, 1f), Random.Range(0.5f, 1f));
        scoreUpdated = false;
    }
    private void reStart()
    {
        pointsLeft = 0;
        pointsRight = 0;
        points_l.text = "0";
        points_r.text = "0";
        Start();
        Debug.Log("dajsndaksjnd");
    }
    // Update is called once per frame
    void Update()
    {
        // Velocity is rewritten every frame from direction and speed, so physics bounces don't
        // last; only OnCollisionEnter2D changes the course.
        rigidbody.velocity = direction * speed;


        // The ball must pass one unit beyond the right racket to score for the left player.
        if (transform.position.x > racket_Right.transform.position.x + 1f)
        {
            scoreUpdated = true;
            pointsLeft += 1;
            points_l.text = pointsLeft.ToString();
            Debug.Log(pointsLeft.ToString() + " : " + pointsRight.ToString());
            Start();

           

        }
        if (transform.position.x < (racket_Left.transform.position.x - 1f) && !scoreUpdated)
        {
            scoreUpdated = true;
            pointsRight += 1;
            points_r.text = pointsRight.ToString();
            Debug.Log(pointsLeft.ToString() + " : " + pointsRight.ToString());
            Start();
            
        }
        // Winning takes six points. reStart clears the scores, but win_text keeps its message.
        if(pointsLeft > 5 || pointsRight > 5){
            if (pointsLeft > 5){
                win_text.text = "Left player won";
            }else{
                win_text.text = "Right player won";
            }
            reStart();
        }
      
    }

    private void OnCollisionEnter2D(Collision2D collision)
    {
        if (collision.gameObject.CompareTag("RightRacket"))
        {
            direction.x = -direction.x;
            rigidbody.velocity = direction * speed;
            // Speed compounds per racket hit: a base of 5 with increaseSpeed 1.1 gives 5.5, then
            // 6.05. The velocity set just above still uses the old speed until the next Update.
            speed *= increaseSpeed;
        }
        if (collision.gameObject.CompareTag("LeftRacket"))
        {
            direction.x = -direction.x;
            rigidbody.velocity = direction * speed;
            speed *= increaseSpeed;
        }
        if(collision.gameObject.CompareTag("Wall"))
        {
            direction.y = -direction.y;
        }
       
    }
}
