/*
 * Holds the countdown's seconds, which the example prints after each argument.
 */
using UnityEngine;

public class timer : MonoBehaviour {

    public int Seconds;
}
