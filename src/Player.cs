/*
 * Moves the object sideways and switches between Walk and Idle animations through Move and
 * StopWalking; the Animator is only fetched in Start, so neither call may come earlier.
 */
using UnityEngine;

public class Player : MonoBehaviour
{
    /// <summary>
    /// Units per second, because each Move step is scaled by Time.deltaTime.
    /// </summary>
    private float playerSpeed = 1.2f;
    private Animator animator;
    // Start is called before the first frame update
    void Start()
    {
        animator = GetComponent<Animator>();
    }

    public void Move(bool isLeft)
    {
        animator.SetBool("isWalking", true);
        animator.Play("Walk");

        // flips sprite
        var lookingDirection = GetComponent<SpriteRenderer>();
        if (lookingDirection.flipX != isLeft) { lookingDirection.flipX = isLeft; }

        // moves player
        transform.position = transform.position + (isLeft ? -1 * playerSpeed : 1 * playerSpeed) * Time.deltaTime * transform.right;
    }

    public void StopWalking()
    {
        animator.SetBool("isWalking", false);
        animator.Play("Idle");
    }
}
