/*
 * Turns item picks into effects. Each SetType handler plays the click sound. The Taquan, Ao and Mu
 * handlers spawn that category's effect prefab at a fixed spot and give it a variant index, while
 * the SetTypeTatchan handlers pass the index straight to Tatchan's Man2_ItemCtrl. One ChooseItem
 * flag per category blocks further spawns until the effect's Finish clears it, and a spawned pick
 * may set canSmile, which Update turns into a delayed smile sound.
 */
using UnityEngine;

public class PhongQuanaoControl : MonoBehaviour
{
    /// <summary>
    /// Tatchan must carry a Man2_ItemCtrl, which the SetTypeTatchan handlers call directly; effMu,
    /// effAo and effTaquan are the prefabs the other handlers clone.
    /// </summary>
    public GameObject Tatchan,effMu,effAo,effTaquan;
    /// <summary>
    /// Countdown in seconds to the smile sound, which plays once when it runs out; zero means no
    /// smile is waiting.
    /// </summary>
    private float timeSmile;
    /// <summary>
    /// Each flag is true from a spawn until that category's effect runs Finish; they are public so
    /// Screen2_effQuan, Screen2_AoEffect and Screen2_effMu can clear them.
    /// </summary>
    public bool ChooseItemQuan,ChooseItemAo,ChooseItemMu;
    /// <summary>
    /// Set by a lucky pick and read by the next Update, which clears it and starts the 1.2 second
    /// countdown.
    /// </summary>
    private bool canSmile;
    private float timetmp;
	void Start () {
	
	}
	
	/// <summary>
	/// Counts down the timeSmile that canSmile starts, and calls PlayAudioBabySmile once when it runs
	/// out.
	/// </summary>
	void Update () {
        if (canSmile)
        {
            // A further lucky pick during a countdown restarts it at 1.2 seconds instead of
            // queueing a second smile.
            timeSmile = 1.2f;
            canSmile = false;
        }
        if (timeSmile > 0)
        {
            // At 60 frames per second deltaTime is about 0.0167, so the smile plays roughly 72
            // frames after the pick.
            timeSmile -= Time.deltaTime;
            if (timeSmile <= 0)
                GameObject.Find("BG").GetComponent<SoundInGame>().PlayAudioBabySmile();
        }
	}
    /// <summary>
    /// The click sounds on every call, even when ChooseItemQuan is still set and the pick is
    /// ignored.
    /// </summary>
    public void SetTypeTaquan1()
    {
       
        GameObject.Find("BG").GetComponent<SoundInGame>().PlayAudioClick();
        if (!ChooseItemQuan)
        {
            ChooseItemQuan = true;
            // Instantiate returns an Object, so the as cast yields the GameObject needed to reach
            // its Screen2_effQuan; it spawns at (0, -5) with z -2.
            GameObject eff = Instantiate(effTaquan, new Vector3(0f, -5f, -2f), Quaternion.identity) as GameObject;
            // Index 0 selects imgs[0] in the effect, and its Finish hands the same index to
            // Taquan's Man2_ItemCtrl.SetType.
            eff.GetComponent<Screen2_effQuan>().type = 0;
            // Random.Range with int bounds excludes the upper bound, so the roll is 0 to 5 and a
            // smile follows one pick in six.
            if (UnityEngine.Random.Range(0, 6) == 1)
            {
                canSmile = true;
            }
        }
    }
    /// <summary>
    /// Same steps as SetTypeTaquan1 but with index 1; a pick made while an earlier Taquan effect is
    /// still running only plays the click.
    /// </summary>
    public void SetTypeTaquan2()
    {
        
        GameObject.Find("BG").GetComponent<SoundInGame>().PlayAudioClick();
        if (!ChooseItemQuan)
        {
            ChooseItemQuan = true;
            GameObject eff = Instantiate(effTaquan, new Vector3(0f, -5f, -2f), Quaternion.identity) as GameObject;
            eff.GetComponent<Screen2_effQuan>().type = 1;
            if (UnityEngine.Random.Range(0, 6) == 1)
            {
                canSmile = true;
            }
        }
    }
    /// <summary>
    /// Index 2. The effect's Update reads imgs[type] every frame, so the index must lie inside that
    /// prefab's imgs array.
    /// </summary>
    public void SetTypeTaquan3()
    {
        GameObject.Find("BG").GetComponent<SoundInGame>().PlayAudioClick();
        if (!ChooseItemQuan)
        {
            ChooseItemQuan = true;
            GameObject eff = Instantiate(effTaquan, new Vector3(0f, -5f, -2f), Quaternion.identity) as GameObject;
            eff.GetComponent<Screen2_effQuan>().type = 2;
            if (UnityEngine.Random.Range(0, 6) == 1)
            {
                canSmile = true;
            }
        }
    }
    /// <summary>
    /// Index 3 is the highest Taquan index, so effTaquan's imgs needs at least four sprites.
    /// </summary>
    public void SetTypeTaquan4()
    {
        GameObject.Find("BG").GetComponent<SoundInGame>().PlayAudioClick();
        if (!ChooseItemQuan)
        {
            ChooseItemQuan = true;
            GameObject eff = Instantiate(effTaquan, new Vector3(0f, -5f, -2f), Quaternion.identity) as GameObject;
            eff.GetComponent<Screen2_effQuan>().type = 3;
            if (UnityEngine.Random.Range(0, 6) == 1)
            {
                canSmile = true;
            }
        }
    }
    /// <summary>
    /// Ao picks spawn effAo at (-4, -2.5) with z -2, set Screen2_AoEffect.type, and lock
    /// ChooseItemAo until that effect's Finish.
    /// </summary>
    public void SetTypeAo1()
    {
       
        GameObject.Find("BG").GetComponent<SoundInGame>().PlayAudioClick();
        if (!ChooseItemAo)
        {
            ChooseItemAo = true;
            GameObject eff = Instantiate(effAo, new Vector3(-4f, -2.5f, -2f), Quaternion.identity) as GameObject;
            eff.GetComponent<Screen2_AoEffect>().type = 0;
            // Same roll as the Taquan picks: values 0 to 5, so one pick in six sets canSmile.
            if (UnityEngine.Random.Range(0, 6) == 1)
            {
                canSmile = true;
            }
        }
    }
    /// <summary>
    /// Index 1; otherwise the same as SetTypeAo1.
    /// </summary>
    public void SetTypeAo2()
    {
        GameObject.Find("BG").GetComponent<SoundInGame>().PlayAudioClick();
        if (!ChooseItemAo)
        {
            ChooseItemAo = true;
            GameObject eff = Instantiate(effAo, new Vector3(-4f, -2.5f, -2f), Quaternion.identity) as GameObject;
            eff.GetComponent<Screen2_AoEffect>().type = 1;
            if (UnityEngine.Random.Range(0, 6) == 1)
            {
                canSmile = true;
            }
        }
    }
    /// <summary>
    /// Index 2, with the same lock and smile roll as the other Ao handlers.
    /// </summary>
    public void SetTypeAo3()
    {
        GameObject.Find("BG").GetComponent<SoundInGame>().PlayAudioClick();
        if (!ChooseItemAo)
        {
            ChooseItemAo = true;
            GameObject eff = Instantiate(effAo, new Vector3(-4f, -2.5f, -2f), Quaternion.identity) as GameObject;
            eff.GetComponent<Screen2_AoEffect>().type = 2;
            if (UnityEngine.Random.Range(0, 6) == 1)
            {
                canSmile = true;
            }
        }
    }
    /// <summary>
    /// Index 3. ChooseItemAo stays true until the spawned effect runs Finish, so clicks in between
    /// only make the sound.
    /// </summary>
    public void SetTypeAo4()
    {
        GameObject.Find("BG").GetComponent<SoundInGame>().PlayAudioClick();
        if (!ChooseItemAo)
        {
            ChooseItemAo = true;
            GameObject eff = Instantiate(effAo, new Vector3(-4f, -2.5f, -2f), Quaternion.identity) as GameObject;
            eff.GetComponent<Screen2_AoEffect>().type = 3;
            if (UnityEngine.Random.Range(0, 6) == 1)
            {
                canSmile = true;
            }
        }
    }
    public void SetTypeAo5()
    {
        GameObject.Find("BG").GetComponent<SoundInGame>().PlayAudioClick();
        if (!ChooseItemAo)
        {
            ChooseItemAo = true;
            GameObject eff = Instantiate(effAo, new Vector3(-4f, -2.5f, -2f), Quaternion.identity) as GameObject;
            eff.GetComponent<Screen2_AoEffect>().type = 4;
            if (UnityEngine.Random.Range(0, 6) == 1)
            {
                canSmile = true;
            }
        }
    }
    public void SetTypeAo6()
    {
        GameObject.Find("BG").GetComponent<SoundInGame>().PlayAudioClick();
        if (!ChooseItemAo)
        {
            ChooseItemAo = true;
            GameObject eff = Instantiate(effAo, new Vector3(-4f, -2.5f, -2f), Quaternion.identity) as GameObject;
            eff.GetComponent<Screen2_AoEffect>().type = 5;
            if (UnityEngine.Random.Range(0, 6) == 1)
            {
                canSmile = true;
            }
        }
    }
    /// <summary>
    /// Index 6, otherwise identical to the other Ao handlers.
    /// </summary>
    public void SetTypeAo7()
    {
        GameObject.Find("BG").GetComponent<SoundInGame>().PlayAudioClick();
        if (!ChooseItemAo)
        {
            ChooseItemAo = true;
            GameObject eff = Instantiate(effAo, new Vector3(-4f, -2.5f, -2f), Quaternion.identity) as GameObject;
            eff.GetComponent<Screen2_AoEffect>().type = 6;
            if (UnityEngine.Random.Range(0, 6) == 1)
            {
                canSmile = true;
            }
        }
    }
    /// <summary>
    /// Index 7 is the highest across SetTypeAo1 to SetTypeAo8, so effAo's imgs needs at least eight
    /// sprites.
    /// </summary>
    public void SetTypeAo8()
    {
        GameObject.Find("BG").GetComponent<SoundInGame>().PlayAudioClick();
        if (!ChooseItemAo)
        {
            ChooseItemAo = true;
            GameObject eff = Instantiate(effAo, new Vector3(-4f, -2.5f, -2f), Quaternion.identity) as GameObject;
            eff.GetComponent<Screen2_AoEffect>().type = 7;
            if (UnityEngine.Random.Range(0, 6) == 1)
            {
                canSmile = true;
            }
        }
    }
    /// <summary>
    /// Mu picks spawn effMu lowest of all, at (0, -6) with z -2, and hold ChooseItemMu until
    /// Screen2_effMu.Finish clears it.
    /// </summary>
    public void SetTypeMu1()
    {
        GameObject.Find("BG").GetComponent<SoundInGame>().PlayAudioClick();
        if (!ChooseItemMu)
        {
            ChooseItemMu = true;
            GameObject eff = Instantiate(effMu, new Vector3(0f, -6f, -2f), Quaternion.identity) as GameObject;
            // This index is what Finish later passes to Mu's Man2_ItemCtrl.SetType.
            eff.GetComponent<Screen2_effMu>().type = 0;
            if (UnityEngine.Random.Range(0, 6) == 1)
            {
                canSmile = true;
            }
        }
    }
    public void SetTypeMu2()
    {
        GameObject.Find("BG").GetComponent<SoundInGame>().PlayAudioClick();
        if (!ChooseItemMu)
        {
            ChooseItemMu = true;
            GameObject eff = Instantiate(effMu, new Vector3(0f, -6f, -2f), Quaternion.identity) as GameObject;
            eff.GetComponent<Screen2_effMu>().type = 1;
            if (UnityEngine.Random.Range(0, 6) == 1)
            {
                canSmile = true;
            }
        }
    }
    /// <summary>
    /// Index 2. Mu, Ao and Taquan each have their own flag, so picks in different categories can
    /// run at the same time.
    /// </summary>
    public void SetTypeMu3()
    {
        GameObject.Find("BG").GetComponent<SoundInGame>().PlayAudioClick();
        if (!ChooseItemMu)
        {
            ChooseItemMu = true;
            GameObject eff = Instantiate(effMu, new Vector3(0f, -6f, -2f), Quaternion.identity) as GameObject;
            eff.GetComponent<Screen2_effMu>().type = 2;
            if (UnityEngine.Random.Range(0, 6) == 1)
            {
                canSmile = true;
            }
        }
    }
    public void SetTypeMu4()
    {
        GameObject.Find("BG").GetComponent<SoundInGame>().PlayAudioClick();
        if (!ChooseItemMu)
        {
            ChooseItemMu = true;
            GameObject eff = Instantiate(effMu, new Vector3(0f, -6f, -2f), Quaternion.identity) as GameObject;
            eff.GetComponent<Screen2_effMu>().type = 3;
            if (UnityEngine.Random.Range(0, 6) == 1)
            {
                canSmile = true;
            }
        }
    }
    public void SetTypeMu5()
    {
        GameObject.Find("BG").GetComponent<SoundInGame>().PlayAudioClick();
        if (!ChooseItemMu)
        {
            ChooseItemMu = true;
            GameObject eff = Instantiate(effMu, new Vector3(0f, -6f, -2f), Quaternion.identity) as GameObject;
            eff.GetComponent<Screen2_effMu>().type = 4;
            if (UnityEngine.Random.Range(0, 6) == 1)
            {
                canSmile = true;
            }
        }
    }
    /// <summary>
    /// Index 5. The roll runs only when the spawn happens, so ignored picks never set canSmile.
    /// </summary>
    public void SetTypeMu6()
    {
        GameObject.Find("BG").GetComponent<SoundInGame>().PlayAudioClick();
        if (!ChooseItemMu)
        {
            ChooseItemMu = true;
            GameObject eff = Instantiate(effMu, new Vector3(0f, -6f, -2f), Quaternion.identity) as GameObject;
            eff.GetComponent<Screen2_effMu>().type = 5;
            if (UnityEngine.Random.Range(0, 6) == 1)
            {
                canSmile = true;
            }
        }
    }
    public void SetTypeMu7()
    {
        GameObject.Find("BG").GetComponent<SoundInGame>().PlayAudioClick();
        if (!ChooseItemMu)
        {
            ChooseItemMu = true;
            GameObject eff = Instantiate(effMu, new Vector3(0f, -6f, -2f), Quaternion.identity) as GameObject;
            eff.GetComponent<Screen2_effMu>().type = 6;
            if (UnityEngine.Random.Range(0, 6) == 1)
            {
                canSmile = true;
            }
        }
    }
    /// <summary>
    /// Index 7 is the highest Mu index, so effMu's imgs needs at least eight sprites.
    /// </summary>
    public void SetTypeMu8()
    {
        GameObject.Find("BG").GetComponent<SoundInGame>().PlayAudioClick();
        if (!ChooseItemMu)
        {
            ChooseItemMu = true;
            GameObject eff = Instantiate(effMu, new Vector3(0f, -6f, -2f), Quaternion.identity) as GameObject;
            eff.GetComponent<Screen2_effMu>().type = 7;
            if (UnityEngine.Random.Range(0, 6) == 1)
            {
                canSmile = true;
            }
        }
    }
    /// <summary>
    /// Tatchan picks skip the effect, the lock and the smile roll, so every click applies its index
    /// to Tatchan at once.
    /// </summary>
    public void SetTypeTatchan1()
    {
        GameObject.Find("BG").GetComponent<SoundInGame>().PlayAudioClick();
        Tatchan.GetComponent<Man2_ItemCtrl>().SetType(0);
    }
    /// <summary>
    /// Index 1 goes straight to Man2_ItemCtrl.SetType with no ChooseItem check.
    /// </summary>
    public void SetTypeTatchan2()
    {
        GameObject.Find("BG").GetComponent<SoundInGame>().PlayAudioClick();
        Tatchan.GetComponent<Man2_ItemCtrl>().SetType(1);
    }
    public void SetTypeTatchan3()
    {
        GameObject.Find("BG").GetComponent<SoundInGame>().PlayAudioClick();
        Tatchan.GetComponent<Man2_ItemCtrl>().SetType(2);
    }
    public void SetTypeTatchan4()
    {
        GameObject.Find("BG").GetComponent<SoundInGame>().PlayAudioClick();
        // Index 3 is the highest Tatchan index passed to SetType.
        Tatchan.GetComponent<Man2_ItemCtrl>().SetType(3);
    }
}
