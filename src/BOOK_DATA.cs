using UnityEngine;

[System.Serializable]
public class BOOK_DATA{
	public Texture2D covers;
	public Texture2D bookEdge;
	//!!Important!! The array has to start at index 0 insted of 1 to fit the current book loader
	public Texture2D[] PageList;
	public Texture2D[] PageListVariations;

	protected BOOK_DATA()
	{
	}

	public Texture2D GetCoverTexture()
	{
		return covers;
	}

	public Texture2D GetPage(int Id)
	{
		// Out-of-range ids yield null instead of throwing, so callers must check the result.
		if(Id >= PageList.Length || Id<0)
		{
			return null;
		}
		
		return PageList[Id];
	}

	public int PageTotal()
	{
		// Last valid index, not the count: 10 pages gives 9; an empty PageList gives -1.
		return PageList.Length-1;
	}
}
