/*
 * Counts down head hits on a deer or stag and, when none remain, kills the root object, may clone
 * it and extends the timer. Otherwise the root only ambles. Start must run before OnHit, since it
 * finds both labels and sets the hit count.
 */
using UnityEngine;

[RequireComponent(typeof(CapsuleCollider))]

public class Hit_Head : AS_BulletHiter {

    GameObject TimerLabel;
    GameObject counterLabel;
    int hitsLeft;

    // Use this for initialization
    void Start () {
        TimerLabel = GameObject.FindGameObjectWithTag("TimerLabel");
        counterLabel = GameObject.FindGameObjectWithTag("CounterLabel");
        // The root's name needs at least four characters, or Substring throws.
        if (RootObject.name.Substring(0, 4).Equals("STAG"))
        {
            hitsLeft = 1; // Stags take 1
        }
        else // deer 
        {
            hitsLeft = 2; // Deer take 2
        }
    }

    public override void OnHit(RaycastHit hit, AS_Bullet bullet) {
        hitsLeft--;
        if (hitsLeft <= 0)
        {
            RootObject.SendMessage("Death");

            // With 3 left of 5, 3 + 1 < 5, so a clone spawns.
            if (counterLabel.GetComponent<DeerCount>().AnimalLeft + 1 < counterLabel.GetComponent<DeerCount>().AnimalCount)
            {
                GameObject.Instantiate(RootObject); // Clones RootObject depending on the amount of animals left.
            }

            
            // A timer at 20 becomes 50, and one at 45 is set to 59.
            if((TimerLabel.GetComponent<timer>().Seconds) < 30) // under 30 sec
            {
                TimerLabel.GetComponent<timer>().Seconds += 30; // adds 30 sec.
            }
            else
            {
                TimerLabel.GetComponent<timer>().Seconds = 59; // Sets the time to 59 sec.
            }
        }
        else
        {
            RootObject.GetComponent<Animation>().Play("amble");
        }
        AddAudio(hit.point);
        base.OnHit(hit, bullet);
    }
}
