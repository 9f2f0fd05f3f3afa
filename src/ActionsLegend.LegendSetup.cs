/*
 * Builds a legend window: seven string lists are filled, each headed by a colour tag, and the
 * FLegendPrefab on the window makes one block per tag–name pair. The base setup and the prefab
 * lookup must run before the loops that use graph.
 */
using System.Collections.Generic;
using UnityEngine;

public partial class ActionsLegend : ActionsF
{
    public override void Initialisation(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);

        graph = fenetreGameObject.GetComponent<FLegendPrefab>();

        // Every list is cleared before refilling so a repeated Initialisation call does not stack
        // duplicate blocks.
        listeEnsemble.Clear();

        mcBlue.Clear();
        mcGreen.Clear();
        mcYellow.Clear();
        mcRed.Clear();
        mcOrange.Clear();
        mcPurple.Clear();
        mcWhite.Clear();

        // The first entry of each list is its colour tag, passed as the block's category, so no
        // list is ever empty when subList[0] is read.
        mcBlue.AddMany(
            "blue_1",
            "overbike",
            "overwing",
            "overboard",
            "skidbladnir",
            "navskid"
        );

        mcGreen.AddMany(
            "green_1",
            "odd",
            "ulrich",
            "yumi",
            "william"
        );
        mcYellow.AddMany(
            "yellow_1",
            "aelita",
            "clone"
        );
        mcRed.AddMany(
            "red_1",
            "aelita",
            "odd",
            "ulrich",
            "yumi",
            "william",
            "kankrelat",
            "block",
            "frolion",
            "megatank",
            "tarentule",
            "manta",
            "rampant",
            "meduse",
            "gardien",
            "krabe",
            "rekin",
            "kongre",
            "kolosse"
        );
        mcOrange.AddMany(
            "orange_1",
            "aelita",
            "odd",
            "ulrich",
            "yumi",
            "william"
        );
        mcPurple.AddMany(
            "purple_1",
            "aelita",
            "odd",
            "ulrich",
            "yumi",
            "william"
        );
        mcWhite.AddMany(
            "white_1",
            "franz",
            "manta_franz",
            "rampant_franz"
        );

        // Blocks are created in this order (green first, white last), not the order the lists were
        // filled.
        listeEnsemble.AddMany(mcGreen, mcYellow, mcRed, mcOrange, mcPurple, mcBlue, mcWhite);

        foreach (List<string> subList in listeEnsemble)
        {
            foreach (string item in subList)
            {
                // This compares by value, so any entry equal to the tag is skipped; a name under
                // several colours, such as "aelita", gets one block per colour.
                if (item != subList[0])
                {
                    graph.createLegendBloc(subList[0], item);
                }

            }
        }

        // Set after all blocks exist, moving the view to the end of the scrollbar's 0–1 range.
        graph.scrollbar.value = 1;
    }

    public override void OnOpenFinished()
    {
    }

    public override void __BB_OBFUSCATOR_10()
    {
    }

    public override void __BB_OBFUSCATOR_75()
    {
    }

    public override void __BB_OBFUSCATOR_61()
    {
    }

    public override void __BB_OBFUSCATOR_36()
    {
    }

    public override void __BB_OBFUSCATOR_52()
    {
    }

    public override void __BB_OBFUSCATOR_26()
    {
    }

    public override void __BB_OBFUSCATOR_60()
    {
    }

    public override void __BB_OBFUSCATOR_13()
    {
    }
}
