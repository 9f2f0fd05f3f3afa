using UnityEngine;

// Token: 0x0200026A RID: 618
public class Objectif
{
	// Token: 0x0600110B RID: 4363 RVA: 0x00070B1A File Offset: 0x0006ED1A
	public Objectif(string IDS = "", string NOM = "", int TYPE = 0)
	{
		this.nom = NOM;
		this.type = TYPE;
		this.ids = IDS;
	}

	// Token: 0x0600110C RID: 4364 RVA: 0x00070B37 File Offset: 0x0006ED37
	public string getids()
	{
		return this.ids;
	}

	// Token: 0x0600110D RID: 4365 RVA: 0x00070B40 File Offset: 0x0006ED40
	public string getNom()
	{
		// Type 0 joins the "motTour" word and the stored name with a space; type 1 ignores the
		// name entirely.
		if (this.type == 0)
		{
			return MSG.GetWord("motTour") + " " + this.nom;
		}
		if (this.type == 1)
		{
			return MSG.GetWord("extremité territoire");
		}
		// Any other type returns this fixed literal without going through MSG.GetWord.
		return "sansNOM";
	}

	// Token: 0x0600110E RID: 4366 RVA: 0x00070BCB File Offset: 0x0006EDCB
	public void setIDS(string newIDS)
	{
		this.ids = newIDS;
	}

	// Token: 0x06001113 RID: 4371 RVA: 0x00070BD4 File Offset: 0x0006EDD4
	public void extendName(int amount)
	{
	}

	// Token: 0x0400177E RID: 6014
	private string nom = "";

	// Token: 0x0400177F RID: 6015
	private string ids = "";

	// Token: 0x04001780 RID: 6016
	public int type;
}
