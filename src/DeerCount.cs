/*
 * Holds two animal counts, which the example sets to 3 of 5.
 */
using UnityEngine;

public class DeerCount : MonoBehaviour {

    public int AnimalLeft;
    public int AnimalCount;
}
