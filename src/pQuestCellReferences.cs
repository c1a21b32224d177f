/*
 * Holds the labels and sprites drawn on a quest cell, including cost and description labels,
 * several image sprites and star sprites.
 */
using UnityEngine;


public class pQuestCellReferences : MonoBehaviour {
	public UILabel costLabel;
	public UILabel cell_Descripton;
    public UISprite prizeImage;
    public UISprite chipImage;
    public UISprite greenTick;
	public UISprite goldBarImage;
	public UISprite coinImage;
	public UISprite buckImage;
	public UISprite Diamondimage;
	public UISprite SpecialImage;
	public UISprite CompeltedImage;

	/// <summary>
	/// StarObjects comes with eight separate star sprite arrays, star1 to star8. The Inspector sets
	/// the length of each one.
	/// </summary>
	public GameObject[] StarObjects;
	public UISprite[] star1;
	public UISprite[] star2;
	public UISprite[] star3;
	public UISprite[] star4;
	public UISprite[] star5;
	public UISprite[] star6;
	public UISprite[] star7;
	public UISprite[] star8;

	public GameObject TutorialArrow;
}
