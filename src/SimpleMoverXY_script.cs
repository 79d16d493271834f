/*
 * Moves its object in the XY plane, either by arrow keys or screen-half touches (TapToMove) or,
 * once started by any key, on its own while no input is held (TapToStop). FixedUpdate sends
 * control to move or move2 unless NonControll is set. It then compares the position with the last
 * physics step to fade a red glow child sprite in or out. Both movement paths call SpeedLimit
 * first, which ramps limiterX and limiterY toward speedX and speedY, and ResetLimiter zeroes them
 * so motion starts again from rest.
 */
using UnityEngine;

public class SimpleMoverXY_script : MonoBehaviour
{
    public enum Movement
    {
        TapToMove,
        TapToStop

    }

    public float speedY;
    public float speedX = 0.05f;
    public float DeltaTimer = 80;

    public float downDistanceX;
    public float upDistanceX = 18;
    public float distanceX = 18;

    public float downDistanceY = -5;
    public float upDistanceY = 5;
    public float distanceY = 5;

    public Movement movement;
    private bool NonControll = false;

    private bool stop = true;

    public float acceleration = 5;
    public float acceleration2 = 5;
    float limiterX;
    float limiterY;

    public float slowerDelta;

    [HideInInspector]
    private GameObject GlowObject;
    [HideInInspector]
    private SpriteRenderer GlowSprite;
    public Sprite Sprite;
    public float UpStep = 0.005f;
    public float DownStep = 0.02f;

    private Transform trans;

    private void Start()
    {
        trans = transform;
        oldPos = trans.position;

        InstaGlow();
    }

    /// <summary>
    /// Builds the glow child at the parent's origin at 0.2 scale, fully transparent, so it stays
    /// invisible until FixedUpdate raises its alpha.
    /// </summary>
    void InstaGlow()
    {
        //Дочерний объект и его настройки
        GlowObject = new GameObject();
        GlowObject.transform.parent = base.transform;
        GlowObject.transform.localScale = new Vector3(0.2f, 0.2f, 1);
        GlowObject.transform.localPosition = new Vector3(0, 0, 0);
        GlowObject.name = "Glow";
        GlowObject.AddComponent<SpriteRenderer>();
        GlowSprite = GlowObject.GetComponent<SpriteRenderer>();
        GlowSprite.sprite = Sprite;
        GlowSprite.color = new Color(1, 0, 0, 0);
        GlowSprite.sortingOrder = 9;
    }

    void Update()
    {
        switch (movement)
        {
            case Movement.TapToStop:
               
                // stop starts true, so a TapToStop object stays put until the first key or tap;
                // Stop() sets it back.
                if (stop)
                    if (Input.anyKeyDown)
                        stop = false;
                break;
            
        }

    }

    private bool moving;
    private Vector3 oldPos;

    void FixedUpdate()
    {
        if (!NonControll)
            switch (movement)
            {
                case Movement.TapToMove:
                    move();
                    break;
                case Movement.TapToStop:                   
                    if (!stop)
                        move2();
                    break;

            }

        // Unity's Vector3 == is an approximate comparison, so very small drift counts as standing
        // still.
        if(oldPos == trans.position)
        {
            moving = false;
        }
        else
        {
            moving = true;
        }

        oldPos = trans.position;

        if (moving)
        {
            // Alpha rises by UpStep each physics step, so with UpStep 0.005 it takes 54 steps to
            // pass 0.2682, and it may overshoot by up to one step.
            if (GlowSprite.color.a < 0.2682f)
            {
                GlowSprite.color += new Color(0, 0, 0, UpStep);
            }

        }
        else
        {
            // Falls by DownStep while above zero, so it can end slightly negative, for example
            // 0.01 - 0.02 = -0.01.
            if (GlowSprite.color.a > 0)
                GlowSprite.color -= new Color(0, 0, 0, DownStep);
        }
    }

    public void Stop()
    {
        stop = true;
    }

    public void XtoY(Vector3 pos)
    {
        // Swaps speedX and speedY without a temporary: with 0.05 and 0, speedY becomes 0.05,
        // speedX becomes 0, then speedY becomes 0.05.
        speedY += speedX;
        speedX = speedY - speedX;
        speedY = speedY - speedX;
        ResetLimiter();
        transform.position = new Vector3(pos.x, pos.y, -2);
    }

    public void XtoY(Vector3 pos, int route)
    {
        speedY += speedX;
        speedX = speedY - speedX;
        speedY = speedY - speedX;
        ResetLimiter();
        transform.position = new Vector3(pos.x, pos.y, -2);

        // After the swap, route 1 flips the new vertical speed and any other route flips the
        // horizontal one.
        switch (route)
        {
            case 1:
                speedY *= -1;
                break;

            default:
                speedX *= -1;
                break;

        }
    }

    public void ResetLimiter()
    {
        limiterX = 0;
        limiterY = 0;
    }

    public void moveRight()
    {
        {
            // The bounds test projects with speedX and speedY, but the step uses limiterX and
            // limiterY; if either axis would pass its upper limit, nothing moves.
            if (transform.position.x + (speedX * Time.deltaTime * DeltaTimer) < upDistanceX)
            {
                if (transform.position.y + (speedY * Time.deltaTime * DeltaTimer) < upDistanceY)
                {
                    gameObject.transform.position += new Vector3(limiterX, limiterY, 0) * Time.deltaTime * DeltaTimer;
                }
            }

        }
    }

    public void moveLeft()
    {
        {
            if (transform.position.x - (speedX * Time.deltaTime * DeltaTimer) > downDistanceX)
            {
                if (transform.position.y - (speedY * Time.deltaTime * DeltaTimer) > downDistanceY)
                {
                    gameObject.transform.position += new Vector3(-limiterX, -limiterY, 0) * Time.deltaTime * DeltaTimer;
                }
            }

        }
    }

    /// <summary>
    /// Each call ramps at most one axis up, X before Y. With speedX 0.05 and acceleration 5,
    /// limiterX grows by 0.01 a call and reaches 0.05 after five calls. The second block trims any
    /// overshoot by speed / acceleration2.
    /// </summary>
    void SpeedLimit()
    {
        if (Mathf.Abs(limiterX) < Mathf.Abs(speedX))
        {
            limiterX += speedX / acceleration;
        }
        else if (Mathf.Abs(limiterY) < Mathf.Abs(speedY))
        {
            limiterY += speedY / acceleration;
        }

        if (Mathf.Abs(limiterX) > Mathf.Abs(speedX))
        {
            limiterX -= speedX / acceleration2;
        }
        else if (Mathf.Abs(limiterY) > Mathf.Abs(speedY))
        {
            limiterY -= speedY / acceleration2;
        }

    }

    /// <summary>
    /// Keyboard and touch are checked separately, so an arrow key plus a touch moves the object
    /// twice in one step.
    /// </summary>
    void move()
    {
        {
            SpeedLimit();

            if (Input.GetKey(KeyCode.RightArrow))
            {
                moveRight();
            }
            else if (Input.GetKey(KeyCode.LeftArrow))
            {
                moveLeft();
            }
            else if (Input.touchCount == 0)
            {
                ResetLimiter();
            }

            if (Input.touchCount > 0)
            {

                if (Input.touchCount == 1)
                {
                    if (Input.GetTouch(0).position.x > Screen.width / 2)
                    {
                        moveRight();
                    }
                    else
                    {
                        moveLeft();
                    }
                }
                else
                {
                    // With two or more touches, a touch on the right half among the first two
                    // wins.
                    if (Input.GetTouch(0).position.x > Screen.width / 2 || Input.GetTouch(1).position.x > Screen.width / 2)
                    {
                        moveRight();
                    }
                    else
                    {
                        moveLeft();
                    }
                }

            }
        }
    }

    void move2()
    {
        SpeedLimit();

        {
            if (!Input.anyKey)
                if (Input.touchCount == 0)
                {
                    // X advances only between -0.1 and distanceX, and only while no key or touch
                    // is held.
                    if (transform.position.x > -0.1f)
                    {
                        if (transform.position.x < distanceX)
                        {
                            transform.position += new Vector3(limiterX, 0, 0) * Time.deltaTime * DeltaTimer;
                        }
                    }
                }

            // Holding input, or Y leaving the range of plus or minus distanceY, resets both
            // limiters, which also halts the X motion on later steps.
            if (!Input.anyKey && Input.touchCount == 0
                && transform.position.y > -distanceY
                && transform.position.y < distanceY)
            {
                transform.position += new Vector3(0, limiterY, 0) * Time.deltaTime * DeltaTimer;
            }
            else
                ResetLimiter();

        }
    }

    public void TapToMove(bool b)
    {
        if (b)
            movement = Movement.TapToMove;
        else movement = Movement.TapToStop;
    }

    /// <summary>
    /// Toggles NonControll; the overload below sets it directly.
    /// </summary>
    public void nonControll()
    {
        NonControll = !NonControll;
    }

    public void nonControll(bool bull)
    {
        NonControll = bull;
    }

    /// <summary>
    /// Slow and unSlow are inverses. With slowerDelta 2, 0.05 becomes 0.025 and then 0.05 again. A
    /// slowerDelta of 0 makes the speeds infinite.
    /// </summary>
    public void Slow()
    {
        speedX /= slowerDelta;
        speedY /= slowerDelta;
    }

    public void unSlow()
    {
        speedX *= slowerDelta;
        speedY *= slowerDelta;
    }

    /// <summary>
    /// Moves at full speedX and speedY with no bounds check. SpeedLimit still advances the limiters
    /// for later player moves.
    /// </summary>
    public void AIMoveRight()
    {
        SpeedLimit();
        gameObject.transform.position += new Vector3(speedX, speedY, 0) * Time.deltaTime * DeltaTimer;
    }

    public void AIMoveLeft()
    {
        SpeedLimit();
        gameObject.transform.position += new Vector3(-speedX, -speedY, 0) * Time.deltaTime * DeltaTimer;
    }

}
