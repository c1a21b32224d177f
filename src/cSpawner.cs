using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Spawns coins, prizes and zombies onto the table from the templates in pInactiveReferences,
/// found through its object's name, "InactiveReferences".
/// </summary>
public static class cSpawner
{
    /// <summary>
    /// Seconds the zombie warning shows.
    /// </summary>
    const float kZombieWarningTime = 3f;

    static pInactiveReferences references;

    /// <summary>
    /// The templates, looked up when first needed in the scene.
    /// </summary>
    public static pInactiveReferences References
    {
        get
        {
            if (references == null)
            {
                references = GameObject.Find("InactiveReferences").GetComponent<pInactiveReferences>();
            }
            return references;
        }
    }

    /// <summary>
    /// Warns that the table is close to the zombie trigger; the zombie helper is busy until the
    /// warning ends.
    /// </summary>
    public static void ShowZombieWarning()
    {
        ZombieHelper.busy = true;
        NGUITools.SetActive(References.zombieHelper, true);
        references.StartCoroutine(EndZombieWarning(Time.time + kZombieWarningTime));
    }

    static IEnumerator EndZombieWarning(float time)
    {
        while (Time.time < time)
        {
            yield return 0;
        }
        NGUITools.SetActive(references.zombieHelper, false);
        ZombieHelper.busy = false;
    }

    /// <summary>
    /// Drops the given prizes, each in a random colour of its set.
    /// </summary>
    public static void MultiPrizeSpawn(List<int> prizeIds)
    {
        pInactiveReferences refs = References;
        List<GameObject>[] sets = { refs.prizeOne, refs.prizeTwo, refs.prizeThree, refs.prizeFour, refs.prizeFive,
            refs.prizeSix, refs.prizeSeven, refs.prizeEight, refs.prizeNine, refs.prizeTen };
        foreach (int id in prizeIds)
        {
            List<GameObject> colors = sets[id - gConstants.kPrize1];
            cPool.Spawn(colors[Random.Range(gConstants.kColorA, colors.Count)]);
        }
    }

    /// <summary>
    /// Drops the given special coins, by chip type.
    /// </summary>
    public static void MultiSpecialSpawn(List<int> coinIds)
    {
        pInactiveReferences refs = References;
        GameObject[] templates = { refs.coinTypeBonus, refs.coinTypeXP, refs.coinTypeMagnet, refs.coinTypeKarma, refs.coinTypeBlitz,
            refs.coinTypeComet, refs.coinTypeSidePortal, refs.coinTypePrize, refs.coinTypePremium, refs.coinTypeJoker };
        foreach (int id in coinIds)
        {
            cPool.Spawn(templates[id - gConstants.kChipTypeBonus]);
        }
    }

    /// <summary>
    /// Drops the given number of plain coins at once.
    /// </summary>
    public static void MultiBlitzSpawn(int count)
    {
        for (int i = 0; i < count; i++)
        {
            cPool.Spawn(References.coinSmall);
        }
    }
}
