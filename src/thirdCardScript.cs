/*
 * Draws a random card for a player slot, rejects a draw that matches any of four card pairs read
 * from components on BG, and spawns a textured card once a draw passes. Setting three triggers the
 * draw, and each Update maps the stored floats to a suit code 1 to 4 and a rank 1 to 13. Unlike
 * the dealer script, the clash check runs only on the frame of a draw, and the spawn block sits
 * before it, so a passing draw spawns its card on the following frame, which is also the only
 * frame that sets a texture.
 */
using UnityEngine;

public class thirdCardScript: MonoBehaviour {
		
		/// <summary>
		/// Public trigger for a draw; Update clears it, and a clash sets it again, so redrawing
		/// repeats one frame at a time until the pair is unique.
		/// </summary>
		public    bool three;
										
		/// <summary>
		/// Set once the card is spawned; blocks any further spawn for this slot until a clash
		/// destroys the card.
		/// </summary>
		public	  bool isNotCrated;

		/// <summary>
		/// Random.value results in 0 to 1 inclusive; they stay 0 until the first draw, and 0 falls
		/// in no band, so the hand fields stay 0 until then.
		/// </summary>
		private float extractPlayer3Number;						//πάνε μέσα στα πακέτα και τραβάνε πακέτα του τυχαίου αυτού
		private float extractPlayer3Type;






		/// <summary>
		/// Suit code 1 to 4 and rank 1 to 13; the dealer third-card script compares its own pair
		/// against these two fields.
		/// </summary>
		public    int thirdPlayerHandType;
		public    int thirdPlayerHandNumber;


		/// <summary>
		/// Set by a passing draw and consumed by the spawn block on the next Update, because that
		/// block runs before the check.
		/// </summary>
		private  bool makeThePlayerThirdCard;


	    /// <summary>
	    /// Thirteen textures per suit, picked by rank; S, H, C and D serve suit codes 1, 2, 3 and
	    /// 4.
	    /// </summary>
	    public Texture AS;   
		public Texture twoS;
		public Texture threeS;
		public Texture fourS;
		public Texture fiveS;
		public Texture sixS; 
		public Texture sevenS;
		public Texture eightS;
		public Texture nineS;
		public Texture tenS; 
		public Texture elevenS;
		public Texture twelveS;
		public Texture thirteenS;   

				
		public Texture Ah; 
		public Texture twoH; 
		public Texture threeH;  
		public Texture fourH;   
		public Texture fiveH;
		public Texture sixH; 
		public Texture sevenH; 
		public Texture eightH; 
		public Texture nineH; 
		public Texture tenH; 
		public Texture elevenH; 
		public Texture twelveH;
		public Texture thirteenH;
		
				
		public Texture AC; 
		public Texture twoC; 
		public Texture threeC;
		public Texture fourC; 
		public Texture fiveC;
		public Texture sixC;
		public Texture sevenC;
		public Texture eightC;
		public Texture nineC;
		public Texture tenC;
		public Texture elevenC;
		public Texture twelveC;
		public Texture thirteenC;   
				
		
				
		public Texture AD;
		public Texture twoD;
		public Texture threeD;
		public Texture fourD;
		public Texture fiveD;
		public Texture sixD;
		public Texture sevenD;
		public Texture eightD;
		public Texture nineD;
		public Texture tenD;
		public Texture elevenD;
		public Texture twelveD;
		public Texture thirteenD;


        /// <summary>
        /// Prefab cloned for the card; a clash looks up "thirdCard(Clone)", the name Unity gives a
        /// clone of a prefab called thirdCard.
        /// </summary>
        public GameObject cardThird;

    	public	void Start() {

		}
		
	    public	void Update() {


			// ScriptBJ and firstDealerCard have to be on the object named BG, since the clash
			// check reads their fields.
			GameObject BG = GameObject.Find ("BG");
			ScriptBJ ScriptBJ = (ScriptBJ)BG.GetComponent (typeof(ScriptBJ));
			
			firstDealerCard firstDealerCard = (firstDealerCard)BG.GetComponent (typeof(firstDealerCard));

			// Marks the frame of a draw; the clash check runs only when it is true, so each new
			// pair is compared exactly once.
			bool drawnNow = false;





			if (three) {
				extractPlayer3Type = Random.value;
				extractPlayer3Number = Random.value;
				drawnNow = true;
				three = false;
			}



			// Same quarter bands as the dealer script, closed at the top: 0.25 passes the first
			// outer test and is above 0, so it gives 1, while the second band rejects it as not
			// above 0.25. Exactly 0 leaves the previous suit code.
			if (!(extractPlayer3Type > 1/4f)) {
				
				if (!(extractPlayer3Type <= 0)) {
		   		thirdPlayerHandType = 1;
				}
			}
			if (!(extractPlayer3Type > 1/2f)) {
				
				if (!(extractPlayer3Type <= 0.25f)) {
		   		thirdPlayerHandType = 2;
				}
			}
			if (!(extractPlayer3Type > 3/4f)) {
				
				if (!(extractPlayer3Type <= 0.5f)) {
		   		thirdPlayerHandType = 3;
				}
			}
			if (!(extractPlayer3Type > 1)) {
				
				if (!(extractPlayer3Type <= 0.75f)) {
		   		thirdPlayerHandType = 4;
				}
			}








			// Rank band k is open at both ends, (k-1)/13 to k/13. For 0.9, which lies between
			// 11/13 ≈ 0.846 and 12/13 ≈ 0.923, the rank is 12. A float exactly on a multiple of
			// 1/13, including 1, keeps the previous rank.
			if (!(extractPlayer3Number >= 1/13f)) {
				
				if (!(extractPlayer3Number <= 0)) {
		   		thirdPlayerHandNumber = 1;
				}
			}
			if (!(extractPlayer3Number >= 2/13f)) {
				
				if (!(extractPlayer3Number <= 1/13f)) {
		   		thirdPlayerHandNumber = 2;
				}
			}
			if (!(extractPlayer3Number >= 3/13f)) {
				
				if (!(extractPlayer3Number <= 2/13f)) {
		   		thirdPlayerHandNumber = 3;
				}
			}
			if (!(extractPlayer3Number >= 4/13f)) {
				
				if (!(extractPlayer3Number <= 3/13f)) {
		   		thirdPlayerHandNumber = 4;
				}
			}
			if (!(extractPlayer3Number >= 5/13f)) {
				
				if (!(extractPlayer3Number <= 4/13f)) {
		   		thirdPlayerHandNumber = 5;
				}
			}
			if (!(extractPlayer3Number >= 6/13f)) {
				
				if (!(extractPlayer3Number <= 5/13f)) {
		   		thirdPlayerHandNumber = 6;
				}
			}
			if (!(extractPlayer3Number >= 7/13f)) {
				
				if (!(extractPlayer3Number <= 6/13f)) {
		   		thirdPlayerHandNumber = 7;
				}
			}
			if (!(extractPlayer3Number >= 8/13f)) {
				
				if (!(extractPlayer3Number <= 7/13f)) {
		   		thirdPlayerHandNumber = 8;
				}
			}
			if (!(extractPlayer3Number >= 9/13f)) {
				
				if (!(extractPlayer3Number <= 8/13f)) {
		   		thirdPlayerHandNumber = 9;
				}
			}
			if (!(extractPlayer3Number >= 10/13f)) {
				
				if (!(extractPlayer3Number <= 9/13f)) {
		   		thirdPlayerHandNumber = 10;
				}
			}
			if (!(extractPlayer3Number >= 11/13f)) {
				
				if (!(extractPlayer3Number <= 10/13f)) {
		   		thirdPlayerHandNumber = 11;
				}
			}
			if (!(extractPlayer3Number >= 12/13f)) {
				
				if (!(extractPlayer3Number <= 11/13f)) {
		   		thirdPlayerHandNumber = 12;
				}
			}
			if (!(extractPlayer3Number >= 13/13f)) {
				
				if (!(extractPlayer3Number <= 12/13f)) {
		   		thirdPlayerHandNumber = 13;
				}
			}




			// Stays null unless a card is spawned this frame, which the early return below tests.
			GameObject CardScript = null;
			
			// The flag comes from the previous frame's check, and the pair used for the texture is
			// re-derived from the same stored floats, unless a new draw was triggered in between.
			if (makeThePlayerThirdCard) {
				// The card appears at this object's position offset by (+2, +1, +0.2), with no
				// rotation.
				CardScript = (GameObject)Instantiate(cardThird, new Vector3 (this.transform.position.x + 2,  this.transform.position.y + 1, this.transform.position.z + 0.2f), Quaternion.identity);
				makeThePlayerThirdCard = false;
				isNotCrated = true;
			}
			

			// Checks only ScriptBJ's two player pairs and dealer pair plus firstDealerCard. Since
			// this runs only on a draw frame, a later change elsewhere does not trigger a redraw
			// here.
			if (drawnNow) {
				if (ScriptBJ.playerHandType == thirdPlayerHandType && ScriptBJ.playerHandNumber == thirdPlayerHandNumber ||
				    ScriptBJ.secondplayerHandNumber == thirdPlayerHandNumber && ScriptBJ.secondplayerHandType == thirdPlayerHandType ||
				    ScriptBJ.dealerHandType == thirdPlayerHandType && ScriptBJ.dealerHandNumber == thirdPlayerHandNumber ||
				    firstDealerCard.firstDealerHandType == thirdPlayerHandType && firstDealerCard.firstDealerHandNumber == thirdPlayerHandNumber) {
                       // On a clash, any existing card is removed, isNotCrated is cleared so a
                       // replacement may spawn, and three makes the next frame redraw.
                       print("the same");
						GameObject thirdCard;
						thirdCard = GameObject.Find ("thirdCard(Clone)");
						Destroy(thirdCard);
						isNotCrated = false;
						three = true;
					
				} else {
				
					// Once a card exists, a later unique draw changes the hand fields but neither
					// spawns a new card nor retextures the shown one.
					if (!isNotCrated) {
						makeThePlayerThirdCard = true;
				
					}	
				}
			}
			
			// Textures are only set on the spawn frame; every other frame ends here.
			if (CardScript == null) return;
			
				// Suit code 1 uses the S textures by rank, so rank 1 sets AS. Reading material
				// gives this card its own material instance.
				if (thirdPlayerHandType == 1) {
					
				    if (thirdPlayerHandNumber == 1) {
						
						CardScript.GetComponent<Renderer>().material.mainTexture = AS;
					}
					
				    if (thirdPlayerHandNumber == 2) {
						
						CardScript.GetComponent<Renderer>().material.mainTexture = twoS;
					}
						if (thirdPlayerHandNumber == 3) {
						
						CardScript.GetComponent<Renderer>().material.mainTexture = threeS;
					}
						if (thirdPlayerHandNumber == 4) {
						
						CardScript.GetComponent<Renderer>().material.mainTexture = fourS;
					}
						if (thirdPlayerHandNumber == 5) {
						
						CardScript.GetComponent<Renderer>().material.mainTexture = fiveS;
					}
						if (thirdPlayerHandNumber == 6) {
						
						CardScript.GetComponent<Renderer>().material.mainTexture = sixS;
					}
						if (thirdPlayerHandNumber == 7) {
						
						CardScript.GetComponent<Renderer>().material.mainTexture = sevenS;
					}
						if (thirdPlayerHandNumber == 8) {
						
						CardScript.GetComponent<Renderer>().material.mainTexture = eightS;
					}
						if (thirdPlayerHandNumber == 9) {
						
						CardScript.GetComponent<Renderer>().material.mainTexture = nineS;
					}
						if (thirdPlayerHandNumber == 10) {
						
						CardScript.GetComponent<Renderer>().material.mainTexture = tenS;
					}
						if (thirdPlayerHandNumber == 11) {
						
						CardScript.GetComponent<Renderer>().material.mainTexture = elevenS;
					}
						if (thirdPlayerHandNumber == 12) {
						
						CardScript.GetComponent<Renderer>().material.mainTexture = twelveS;
					}
						if (thirdPlayerHandNumber == 13) {
						
						CardScript.GetComponent<Renderer>().material.mainTexture = thirteenS;
					}
				} 


               



				// Suit code 2 uses the H textures in the same rank order.
				if (thirdPlayerHandType == 2) {
				    
				    if (thirdPlayerHandNumber == 1) {
						
						CardScript.GetComponent<Renderer>().material.mainTexture = Ah;
					}
				    if (thirdPlayerHandNumber == 2) {
						
						CardScript.GetComponent<Renderer>().material.mainTexture = twoH;
					}
				    if (thirdPlayerHandNumber == 3) {
						
						CardScript.GetComponent<Renderer>().material.mainTexture = threeH;
					}
				    if (thirdPlayerHandNumber == 4) {
						
						CardScript.GetComponent<Renderer>().material.mainTexture = fourH;
					}
				    if (thirdPlayerHandNumber == 5) {
						
						CardScript.GetComponent<Renderer>().material.mainTexture = fiveH;
					}
				    if (thirdPlayerHandNumber == 6) {
						
						CardScript.GetComponent<Renderer>().material.mainTexture = sixH;
					}
				    if (thirdPlayerHandNumber == 7) {
						
						CardScript.GetComponent<Renderer>().material.mainTexture = sevenH;
					}
				    if (thirdPlayerHandNumber == 8) {
						
						CardScript.GetComponent<Renderer>().material.mainTexture = eightH;
					}
				    if (thirdPlayerHandNumber == 9) {
						
						CardScript.GetComponent<Renderer>().material.mainTexture = nineH;
					}
				    if (thirdPlayerHandNumber == 10) {
						
						CardScript.GetComponent<Renderer>().material.mainTexture = tenH;
					}
				    if (thirdPlayerHandNumber == 11) {
						
						CardScript.GetComponent<Renderer>().material.mainTexture = elevenH;
					}
				    if (thirdPlayerHandNumber == 12) {
						
						CardScript.GetComponent<Renderer>().material.mainTexture = twelveH;
					}
				    if (thirdPlayerHandNumber == 13) {
						
						CardScript.GetComponent<Renderer>().material.mainTexture = thirteenH;
					}
				} 








				
				// Suit code 3 uses the C textures in the same rank order.
				if (thirdPlayerHandType == 3) {
				    
				    if (thirdPlayerHandNumber == 1) {
						
						CardScript.GetComponent<Renderer>().material.mainTexture = AC;
					}
				    if (thirdPlayerHandNumber == 2) {
						
						CardScript.GetComponent<Renderer>().material.mainTexture = twoC;
					}
				    if (thirdPlayerHandNumber == 3) {
						
						CardScript.GetComponent<Renderer>().material.mainTexture = threeC;
					}
				    if (thirdPlayerHandNumber == 4) {
						
						CardScript.GetComponent<Renderer>().material.mainTexture = fourC;
					}
				    if (thirdPlayerHandNumber == 5) {
						
						CardScript.GetComponent<Renderer>().material.mainTexture = fiveC;
					}
				    if (thirdPlayerHandNumber == 6) {
						
						CardScript.GetComponent<Renderer>().material.mainTexture = sixC;
					}
				    if (thirdPlayerHandNumber == 7) {
						
						CardScript.GetComponent<Renderer>().material.mainTexture = sevenC;
					}
				    if (thirdPlayerHandNumber == 8) {
						
						CardScript.GetComponent<Renderer>().material.mainTexture = eightC;
					}
				    if (thirdPlayerHandNumber == 9) {
						
						CardScript.GetComponent<Renderer>().material.mainTexture = nineC;
					}
				    if (thirdPlayerHandNumber == 10) {
						
						CardScript.GetComponent<Renderer>().material.mainTexture = tenC;
					}
				    if (thirdPlayerHandNumber == 11) {
						
						CardScript.GetComponent<Renderer>().material.mainTexture = elevenC;
					}
				    if (thirdPlayerHandNumber == 12) {
						
						CardScript.GetComponent<Renderer>().material.mainTexture = twelveC;
					}
				    if (thirdPlayerHandNumber == 13) {
						
						CardScript.GetComponent<Renderer>().material.mainTexture = thirteenC;
					}
				} 







				// Suit code 4 uses the D textures. A suit or rank still at 0 matches none of these
				// blocks, so the prefab's own texture stays.
				if (thirdPlayerHandType == 4) {
					
				    if (thirdPlayerHandNumber == 1) {
						
						CardScript.GetComponent<Renderer>().material.mainTexture = AD;
					}
				    if (thirdPlayerHandNumber == 2) {
						
						CardScript.GetComponent<Renderer>().material.mainTexture = twoD;
					}
				    if (thirdPlayerHandNumber == 3) {
						
						CardScript.GetComponent<Renderer>().material.mainTexture = threeD;
					}
				    if (thirdPlayerHandNumber == 4) {
						
						CardScript.GetComponent<Renderer>().material.mainTexture = fourD;
					}
				    if (thirdPlayerHandNumber == 5) {
						
						CardScript.GetComponent<Renderer>().material.mainTexture = fiveD;
					}
				    if (thirdPlayerHandNumber == 6) {
						
						CardScript.GetComponent<Renderer>().material.mainTexture = sixD;
					}
				    if (thirdPlayerHandNumber == 7) {
						
						CardScript.GetComponent<Renderer>().material.mainTexture = sevenD;
					}
				    if (thirdPlayerHandNumber == 8) {
						
						CardScript.GetComponent<Renderer>().material.mainTexture = eightD;
					}
				    if (thirdPlayerHandNumber == 9) {
						
						CardScript.GetComponent<Renderer>().material.mainTexture = nineD;
					}
				    if (thirdPlayerHandNumber == 10) {
						
						CardScript.GetComponent<Renderer>().material.mainTexture = tenD;
					}
				    if (thirdPlayerHandNumber == 11) {
						
						CardScript.GetComponent<Renderer>().material.mainTexture = elevenD;
					}
				    if (thirdPlayerHandNumber == 12) {
						
						CardScript.GetComponent<Renderer>().material.mainTexture = twelveD;
					}
				    if (thirdPlayerHandNumber == 13) {
						
						CardScript.GetComponent<Renderer>().material.mainTexture = thirteenD;
					}
				} 


			}


			
				
			}
