/*
 * Plays hit effects from a fixed pool of scene objects, placing each one and firing its animator
 * trigger. Attack effects take turns in slots 4, 5 and 6. Combo effects alternate between slots 0
 * and 1, so a new hit does not restart the effect still playing. Slot 2 holds the punch and slot 3
 * the sword. Both arrays need at least seven entries, and each index must pair an object with its
 * animator.
 */
using UnityEngine;

public class Effect_Controller : MonoBehaviour {

	public GameObject[] effect_Object;
	public Animator[] effect_Ani;

	/// <summary>
	/// Next combo slot to use, 0 or 1.
	/// </summary>
	int score_Ani;
    /// <summary>
    /// Next attack slot to use: 0, 1 or 2 stand for effect slots 4, 5 and 6.
    /// </summary>
    int score_Animation_Attack;

	// Use this for initialization
	void Awake () 
    {
        score_Ani = 0;
        score_Animation_Attack = 0;
	}

    /// <summary>
    /// ani_Number picks the trigger: 1 normal, 2 special, 3 defence. Any other value still shows
    /// and places the object but fires no trigger, and the turn still moves on.
    /// </summary>
    public void Add_Spect_Attack_Effect(Vector3 pos_Attack, int ani_Number, Vector3 angle_Random)
    {
        switch (score_Animation_Attack)
        {
            case 0:

                effect_Object[4].SetActive(true);
                effect_Object[4].transform.position = pos_Attack;
                effect_Object[4].transform.eulerAngles = angle_Random;

                switch (ani_Number)
                {
                    case 1: 
                        effect_Ani[4].SetTrigger("Nomar_At");
                        break;
                    case 2:
                        effect_Ani[4].SetTrigger("Spec_At");
                        break;
					case 3: 
						effect_Ani[4].SetTrigger("Defe_At");
						break;
                }

                // Three calls in a row use slots 4, 5 and 6, and the fourth call reuses slot 4.
                score_Animation_Attack = 1;
                break;
            case 1:

                effect_Object[5].SetActive(true);
                effect_Object[5].transform.position = pos_Attack;
                effect_Object[5].transform.eulerAngles = angle_Random;

				switch (ani_Number)
				{
				case 1: 
					effect_Ani[5].SetTrigger("Nomar_At");
					break;
				case 2:
					effect_Ani[5].SetTrigger("Spec_At");
					break;
				case 3: 
					effect_Ani[5].SetTrigger("Defe_At");
					break;
				}

                score_Animation_Attack = 2;
                break;
            case 2:

                effect_Object[6].SetActive(true);
                effect_Object[6].transform.position = pos_Attack;
                effect_Object[6].transform.eulerAngles = angle_Random;

				switch (ani_Number)
				{
				case 1: 
					effect_Ani[6].SetTrigger("Nomar_At");
					break;
				case 2:
					effect_Ani[6].SetTrigger("Spec_At");
					break;
				case 3: 
					effect_Ani[6].SetTrigger("Defe_At");
					break;
				}

                score_Animation_Attack = 0;
                break;

        }

    }

    public void Add_Effect_Combo(Vector3 pos_Combo)
	{

		// Each call uses the other slot from the last one, so two quick hits can both be seen.
		switch (score_Ani) {

		case 0:
			effect_Object[0].SetActive (true);
			effect_Object[0].transform.position = pos_Combo;
			
			effect_Ani [0].SetTrigger ("Hit_Combo");
			score_Ani = 1;
			break;
		case 1:

			effect_Object[1].SetActive (true);
			effect_Object[1].transform.position = pos_Combo;

			effect_Ani [1].SetTrigger ("Hit_Combo");
			score_Ani = 0;
			break;
		}
	}

    public void Add_Punch_Effect(float pos_X, float scale_X)
    {
        effect_Object[2].SetActive(true);
        // The effect sits 0.7 behind the facing direction: pos_X 2 with a positive scale gives x
        // 1.3, and with a negative scale gives 2.7.
        if (scale_X > 0.0f)
        {
            // The height is fixed at -4.25 and z at 0, whatever the caller's y is.
            effect_Object[2].transform.position = new Vector3(pos_X - 0.7f, -4.25f, 0);
        }
        else
        {
            effect_Object[2].transform.position = new Vector3(pos_X + 0.7f, -4.25f, 0); 
        }

        effect_Ani[2].SetTrigger("Punch_Active");
    }

    public void Add_Trunks_Sword_Effect(Vector3 pos_Sword)
    {
        // Slot 3 is shared, so a new sword hit moves and restarts the one already showing.
        effect_Object[3].SetActive(true);
        effect_Object[3].transform.position = pos_Sword;

        effect_Ani[3].SetTrigger("Trunks_Sword_Active");
    }
	

}
