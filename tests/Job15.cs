using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class Job15Tests
{
	// Job 15: a command card opens for a virtualised warrior waiting on a DNA repair; its Actions then Cancel buttons reach the warrior.
	[Fact]
	public void ComCardOpensForAVirtualisedWarriorAndItsCancelReachesHim()
	{
		Desktop.Ready();
		ActionsF.connexionLyoko.etatConnexion = true;
		// The card's prefab as the scene holds it: menus with a canvas group, a filled image and their buttons; the portrait's images.
		var content = ((GameObject)Resources.Load("FContentPrefab/FComCartePrefab")).GetComponent<FComCartePrefab>();
		if (content.symbole.GetComponent<Animator>() == null)
		{
			var menus = new[] { content.menuPrincipal, content.menuSecondaire, content.menuSecondaireD, content.menuCarthage };
			for (int m = 0; m < menus.Length; m++)
			{
				menus[m].typeM = (TypeMenu)m;
				menus[m].gameObject.AddComponent<CanvasGroup>();
				menus[m].gameObject.AddComponent<Image>();
				for (int b = 0; b < 6; b++) new GameObject("btn" + b, typeof(BtnCom)).transform.SetParent(menus[m].transform);
			}
			content.symbole.AddComponent<Animator>();
			content.symbole.AddComponent<Image>();
		}
		CarteGraph portrait = IFSCL.GameScene.CGPrefab;
		if (portrait.GetComponent<Image>() == null) { portrait.gameObject.AddComponent<Image>(); portrait.modificateur.gameObject.AddComponent<Image>(); }
		foreach (ActionsComCarte c in ActionsComCarte.liste) Desktop.Window(c);
		// Odd virtualised (his guide on the map), ready to repair his DNA and waiting for a partner.
		LyokoGuerrier odd = IFSCL.VarG.odd;
		LyokoGuide guide = new GameObject("odd").AddComponent<LyokoGuide>();
		guide.nom = "odd";
		guide.lgType = LgTypes.LyokoGuerrier;
		guide.currentPod = null; // a runtime reference the prefab leaves empty (the stand-in fills every field)
		LyokoGuide.liste.Add(guide);
		odd.SetGuide(guide);
		IFSCL.VarG.virtliste.Add("odd");
		odd.dna_repairReady = true;
		ActionsComCarte card = null;
		try
		{
			ActionsComCarte.OpenFor("odd");
			UnityEngine.StandIn.Engine.RunSeconds(2f);
			card = ActionsComCarte.GetCCByID(ActionsComCarte.Identifier("odd"));
			Assert.True(card.IsOpen());
			Assert.Same(guide, card.guideCible);
			Assert.Equal(MSG.GetWord("blocWaitForOtherLG_DNA"), card.graph.blocTXT.text);
			System.Array.Find(card.graph.menuPrincipal.GetBtnArray(), b => b.buttonAction == TypeButtonAction.actions).Btn();
			UnityEngine.StandIn.Engine.RunSeconds(1f);
			BtnCom cancel = card.graph.menuSecondaire.GetBtnArray()[0];
			Assert.Equal(TypeButtonAction.DNA_CancelOperation, cancel.buttonAction);
			cancel.Btn();
			Assert.False(odd.dna_repairReady);
		}
		finally
		{
			if (card != null) card.CloseFromClock(); // closes at once (Fermer's close tween lasts minutes here)
			Object.Destroy(guide.gameObject);
			odd.dna_repairReady = false;
			IFSCL.VarG.virtliste.Remove("odd");
			LyokoGuide.liste.Remove(guide);
			odd.SetGuide(null);
		}
	}
}
