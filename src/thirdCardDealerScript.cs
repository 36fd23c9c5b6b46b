/*
 * Draws one random card for a dealer slot, rejects it if it matches any of ten other card slots
 * read from components on the object named BG, and spawns a textured card once a draw survives.
 * Setting makeThe3rd triggers a draw of two floats, and every Update maps those stored floats to a
 * suit code 1 to 4 and a rank 1 to 13. A clash destroys the spawned card and sets makeThe3rd
 * again, so redrawing repeats frame by frame until the pair is unique. The spawn flag set by the
 * check is consumed later in the same Update, and a texture is chosen only on the frame the card
 * is instantiated.
 */
using UnityEngine;

public class thirdCardDealerScript: MonoBehaviour {
		
		/// <summary>
		/// Public trigger for a new draw; Update clears it right after drawing, and a clash sets it
		/// again so the next frame redraws.
		/// </summary>
		public    bool  makeThe3rd;
										
		/// <summary>
		/// Both floats come from Random.value, so they lie in 0 to 1 inclusive; they stay 0 until
		/// the first draw, and 0 falls in no band, so the hand fields also stay 0 until then.
		/// </summary>
		private float extractDealer3Number;						//πάνε μέσα στα πακέτα και τραβάνε πακέτα του τυχαίου αυτού
		private float extractDealer3Type;			



		
		/// <summary>
		/// Suit code 1 to 4 and rank 1 to 13, re-derived from the stored floats every frame; while
		/// either is 0 the clash check and the spawn stay switched off.
		/// </summary>
		public    int thirdDealerHandType;
		public    int thirdDealerHandNumber;


		/// <summary>
		/// Set only by the clash check when the pair is unique and no card exists yet, and cleared
		/// by the spawn block later in the same Update, so the spawn never lags a frame behind the
		/// check.
		/// </summary>
		private  bool makeTheDealerThirdCard;
		/// <summary>
		/// Once true no further card is spawned for this slot, so a redraw after spawning only
		/// changes the numbers, not the texture, unless a clash destroys the card and clears it.
		/// </summary>
		public   bool isNotCrated;
		


	    /// <summary>
	    /// Thirteen textures per suit, picked by rank 1 to 13; the S, H, C and D groups serve suit
	    /// codes 1, 2, 3 and 4 in the texture blocks at the end of Update.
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
        /// Prefab cloned for the card; the clash handler finds the clone by the name
        /// "thirdDealerHand(Clone)", which Unity gives to a clone only when the prefab is named
        /// thirdDealerHand.
        /// </summary>
        public GameObject cardDealerThird;

    	public	void Start() {

		}
		
	    public	void Update() {


			// All eight components are fetched from BG every frame, and the clash check reads
			// their fields, so each of these scripts has to be attached to the object named BG.
			GameObject BG = GameObject.Find ("BG");
			ScriptBJ ScriptBJ = (ScriptBJ)BG.GetComponent (typeof(ScriptBJ));
			
			thirdCardScript thirdCardScript = (thirdCardScript)BG.GetComponent (typeof(thirdCardScript));
			
			fourthCard fourthCard = (fourthCard)BG.GetComponent (typeof(fourthCard));
			
			fifthCard fifthCard = (fifthCard)BG.GetComponent (typeof(fifthCard));


			sixthCard sixthCard = (sixthCard)BG.GetComponent (typeof(sixthCard));
			
			seventhCard seventhCard = (seventhCard)BG.GetComponent (typeof(seventhCard));

   			secondCardDealerScript secondCardDealerScript = (secondCardDealerScript)BG.GetComponent (typeof(secondCardDealerScript));
			firstDealerCard firstDealerCard = (firstDealerCard)BG.GetComponent (typeof(firstDealerCard));








			// One request gives exactly one draw; the floats then persist, so the mapping below
			// yields the same pair on every later frame.
			if (makeThe3rd) {
				extractDealer3Type = Random.value;
				extractDealer3Number = Random.value;
				makeThe3rd = false;
			}








			// Suit bands have an open low end and a closed high end: (0, 0.25] gives 1, (0.25,
			// 0.5] gives 2, (0.5, 0.75] gives 3 and (0.75, 1] gives 4. For 0.6, the first two
			// upper tests fail, the third passes with 0.6 above 0.5 so the code becomes 3, and the
			// fourth rejects it since 0.6 is not above 0.75. Exactly 0 matches no band and leaves
			// the previous code.
			if (!(extractDealer3Type > 1/4f)) {
				if (!(extractDealer3Type <= 0)) {
		   		thirdDealerHandType = 1;
				}
			}
			if (!(extractDealer3Type > 1/2f)) {
				if (!(extractDealer3Type <= 0.25f)) {
		   		thirdDealerHandType = 2;
				}
			}
			if (!(extractDealer3Type > 3/4f)) {
				if (!(extractDealer3Type <= 0.5f)) {
		   		thirdDealerHandType = 3;
				}
			}
			if (!(extractDealer3Type > 1)) {
				if (!(extractDealer3Type <= 0.75f)) {
		   		thirdDealerHandType = 4;
				}
			}









			// Rank band k takes values strictly between (k-1)/13 and k/13. For 0.5, which lies
			// between 6/13 ≈ 0.4615 and 7/13 ≈ 0.5385, the rank is 7. A float exactly on a
			// multiple of 1/13, including 0 and 1, matches no band and leaves the previous rank in
			// place.
			if (!(extractDealer3Number >= 1/13f)) {
				if (!(extractDealer3Number <= 0)) {
		   		thirdDealerHandNumber = 1;
				}
			}
			if (!(extractDealer3Number >= 2/13f)) {
				if (!(extractDealer3Number <= 1/13f)) {
		   		thirdDealerHandNumber = 2;
				}
			}
			if (!(extractDealer3Number >= 3/13f)) {
				if (!(extractDealer3Number <= 2/13f)) {
		   		thirdDealerHandNumber = 3;
				}
			}
			if (!(extractDealer3Number >= 4/13f)) {
				if (!(extractDealer3Number <= 3/13f)) {
		   		thirdDealerHandNumber = 4;
				}
			}
			if (!(extractDealer3Number >= 5/13f)) {
				if (!(extractDealer3Number <= 4/13f)) {
		   		thirdDealerHandNumber = 5;
				}
			}
			if (!(extractDealer3Number >= 6/13f)) {
				if (!(extractDealer3Number <= 5/13f)) {
		   		thirdDealerHandNumber = 6;
				}
			}
			if (!(extractDealer3Number >= 7/13f)) {
				if (!(extractDealer3Number <= 6/13f)) {
		   		thirdDealerHandNumber = 7;
				}
			}
			if (!(extractDealer3Number >= 8/13f)) {
				if (!(extractDealer3Number <= 7/13f)) {
		   		thirdDealerHandNumber = 8;
				}
			}
			if (!(extractDealer3Number >= 9/13f)) {
				if (!(extractDealer3Number <= 8/13f)) {
		   		thirdDealerHandNumber = 9;
				}
			}
			if (!(extractDealer3Number >= 10/13f)) {
				if (!(extractDealer3Number <= 9/13f)) {
		   		thirdDealerHandNumber = 10;
				}
			}
			if (!(extractDealer3Number >= 11/13f)) {
				if (!(extractDealer3Number <= 10/13f)) {
		   		thirdDealerHandNumber = 11;
				}
			}
			if (!(extractDealer3Number >= 12/13f)) {
				if (!(extractDealer3Number <= 11/13f)) {
		   		thirdDealerHandNumber = 12;
				}
			}
			if (!(extractDealer3Number >= 13/13f)) {
				if (!(extractDealer3Number <= 12/13f)) {
		   		thirdDealerHandNumber = 13;
				}
			}




        if (thirdDealerHandType > 0) {

		    if (thirdDealerHandNumber > 0) {

		       // Compares against ten pairs: the two player pairs and the dealer pair on ScriptBJ,
		       // the third to seventh player cards, and the first and second dealer cards. It runs
		       // every frame, not only after a draw, so a later match from any of those slots also
		       // destroys and redraws this card.
		       if (ScriptBJ.playerHandType == thirdDealerHandType && ScriptBJ.playerHandNumber == thirdDealerHandNumber || 
		       	   ScriptBJ.secondplayerHandNumber == thirdDealerHandNumber && ScriptBJ.secondplayerHandType == thirdDealerHandType || 

		       	   ScriptBJ.dealerHandType == thirdDealerHandType && ScriptBJ.dealerHandNumber == thirdDealerHandNumber || 

		       	   thirdCardScript.thirdPlayerHandType == thirdDealerHandType && thirdCardScript.thirdPlayerHandNumber == thirdDealerHandNumber ||

		       	   fourthCard.fourthPlayerHandType == thirdDealerHandType && fourthCard.fourthPlayerHandNumber == thirdDealerHandNumber ||

		       	   fifthCard.fifthPlayerHandNumber == thirdDealerHandNumber && fifthCard.fifthPlayerHandType == thirdDealerHandType ||

		       	   sixthCard.sixthPlayerHandNumber == thirdDealerHandNumber && sixthCard.sixthPlayerHandType == thirdDealerHandType ||

		       	   seventhCard.seventhPlayerHandType == thirdDealerHandType && seventhCard.seventhPlayerHandNumber == thirdDealerHandNumber ||

		       	   secondCardDealerScript.secondDealerHandType == thirdDealerHandType && secondCardDealerScript.secondDealerHandNumber == thirdDealerHandNumber ||
		       	   firstDealerCard.firstDealerHandType == thirdDealerHandType && firstDealerCard.firstDealerHandNumber == thirdDealerHandNumber) {

                   // On a clash, the spawned card is removed, isNotCrated is cleared so a
                   // replacement may be spawned, and makeThe3rd makes the next frame draw fresh
                   // floats.
                   print("the same");
				   print(thirdDealerHandNumber);

				   GameObject thirdDealerHand;
				   thirdDealerHand = GameObject.Find ("thirdDealerHand(Clone)");
				   Destroy(thirdDealerHand);
				   isNotCrated = false;
				   makeThe3rd = true;
					
				  } else {

				  		// Once a card exists this branch does nothing, so a unique pair never
				  		// spawns a second copy.
				  		if (!isNotCrated) { 
						makeTheDealerThirdCard = true;
						}	
			    }
			      
			   }
			 }



               // Stays null unless a card is spawned this frame, which is what the early return
               // below tests.
               GameObject cardThirdDealerScript = null;

				if (makeTheDealerThirdCard) {
					// The card appears at this object's position offset by (+2, +1, +3), with no
					// rotation.
					cardThirdDealerScript = (GameObject)Instantiate(cardDealerThird, new Vector3 (this.transform.position.x + 2,  this.transform.position.y + 1, this.transform.position.z + 3), Quaternion.identity);
					makeTheDealerThirdCard = false;
					isNotCrated = true;
				}

				// On every frame without a spawn, Update ends here, so the texture is set once per
				// spawned card.
				if (cardThirdDealerScript == null) return;








				
				// Suit code 1 uses the S textures by rank, so suit 1 with rank 12 sets twelveS.
				// Reading material gives this card its own material instance, so other renderers
				// sharing the prefab's material keep their texture.
				if (thirdDealerHandType == 1) {
					
				    if (thirdDealerHandNumber == 1) {
						cardThirdDealerScript.GetComponent<Renderer>().material.mainTexture = AS;
					}
					
				    if (thirdDealerHandNumber == 2) {
						cardThirdDealerScript.GetComponent<Renderer>().material.mainTexture = twoS;
					}
					if (thirdDealerHandNumber == 3) {
						cardThirdDealerScript.GetComponent<Renderer>().material.mainTexture = threeS;
					}
					if (thirdDealerHandNumber == 4) {
						cardThirdDealerScript.GetComponent<Renderer>().material.mainTexture = fourS;
					}
					if (thirdDealerHandNumber == 5) {
						cardThirdDealerScript.GetComponent<Renderer>().material.mainTexture = fiveS;
					}
					if (thirdDealerHandNumber == 6) {
						cardThirdDealerScript.GetComponent<Renderer>().material.mainTexture = sixS;
					}
					if (thirdDealerHandNumber == 7) {
						cardThirdDealerScript.GetComponent<Renderer>().material.mainTexture = sevenS;
					}
					if (thirdDealerHandNumber == 8) {
						cardThirdDealerScript.GetComponent<Renderer>().material.mainTexture = eightS;
					}
					if (thirdDealerHandNumber == 9) {
						cardThirdDealerScript.GetComponent<Renderer>().material.mainTexture = nineS;
					}
					if (thirdDealerHandNumber == 10) {
						cardThirdDealerScript.GetComponent<Renderer>().material.mainTexture = tenS;
					}
					if (thirdDealerHandNumber == 11) {
						cardThirdDealerScript.GetComponent<Renderer>().material.mainTexture = elevenS;
					}
					if (thirdDealerHandNumber == 12) {
						cardThirdDealerScript.GetComponent<Renderer>().material.mainTexture = twelveS;
					}
					if (thirdDealerHandNumber == 13) {
						cardThirdDealerScript.GetComponent<Renderer>().material.mainTexture = thirteenS;
					}
				} 










				// Suit code 2 uses the H textures; rank 1 picks Ah and rank 11 picks elevenH.
				if (thirdDealerHandType == 2) {
				    if (thirdDealerHandNumber == 1) {
						cardThirdDealerScript.GetComponent<Renderer>().material.mainTexture = Ah;
					}
				    if (thirdDealerHandNumber == 2) {
						cardThirdDealerScript.GetComponent<Renderer>().material.mainTexture = twoH;
					}
				    if (thirdDealerHandNumber == 3) {
						cardThirdDealerScript.GetComponent<Renderer>().material.mainTexture = threeH;
					}
				    if (thirdDealerHandNumber == 4) {
						cardThirdDealerScript.GetComponent<Renderer>().material.mainTexture = fourH;
					}
				    if (thirdDealerHandNumber == 5) {
						cardThirdDealerScript.GetComponent<Renderer>().material.mainTexture = fiveH;
					}
				    if (thirdDealerHandNumber == 6) {
						cardThirdDealerScript.GetComponent<Renderer>().material.mainTexture = sixH;
					}
				    if (thirdDealerHandNumber == 7) {
						cardThirdDealerScript.GetComponent<Renderer>().material.mainTexture = sevenH;
					}
				    if (thirdDealerHandNumber == 8) {
						cardThirdDealerScript.GetComponent<Renderer>().material.mainTexture = eightH;
					}
				    if (thirdDealerHandNumber == 9) {
						cardThirdDealerScript.GetComponent<Renderer>().material.mainTexture = nineH;
					}
				    if (thirdDealerHandNumber == 10) {
						cardThirdDealerScript.GetComponent<Renderer>().material.mainTexture = tenH;
					}
				    if (thirdDealerHandNumber == 11) {
						cardThirdDealerScript.GetComponent<Renderer>().material.mainTexture = elevenH;
					}
				    if (thirdDealerHandNumber == 12) {
						cardThirdDealerScript.GetComponent<Renderer>().material.mainTexture = twelveH;
					}
				    if (thirdDealerHandNumber == 13) {
						cardThirdDealerScript.GetComponent<Renderer>().material.mainTexture = thirteenH;
					}
				    
				} 









				
				if (thirdDealerHandType == 3) {
				    
				    if (thirdDealerHandNumber == 1) {
						cardThirdDealerScript.GetComponent<Renderer>().material.mainTexture = AC;
					}
				    if (thirdDealerHandNumber == 2) {
						cardThirdDealerScript.GetComponent<Renderer>().material.mainTexture = twoC;
					}
				    if (thirdDealerHandNumber == 3) {
						cardThirdDealerScript.GetComponent<Renderer>().material.mainTexture = threeC;
					}
				    if (thirdDealerHandNumber == 4) {
						cardThirdDealerScript.GetComponent<Renderer>().material.mainTexture = fourC;
					}
				    if (thirdDealerHandNumber == 5) {
						cardThirdDealerScript.GetComponent<Renderer>().material.mainTexture = fiveC;
					}
				    if (thirdDealerHandNumber == 6) {
						cardThirdDealerScript.GetComponent<Renderer>().material.mainTexture = sixC;
					}
				    if (thirdDealerHandNumber == 7) {
						cardThirdDealerScript.GetComponent<Renderer>().material.mainTexture = sevenC;
					}
				    if (thirdDealerHandNumber == 8) {
						cardThirdDealerScript.GetComponent<Renderer>().material.mainTexture = eightC;
					}
				    if (thirdDealerHandNumber == 9) {
						cardThirdDealerScript.GetComponent<Renderer>().material.mainTexture = nineC;
					}
				    if (thirdDealerHandNumber == 10) {
						cardThirdDealerScript.GetComponent<Renderer>().material.mainTexture = tenC;
					}
				    if (thirdDealerHandNumber == 11) {
						cardThirdDealerScript.GetComponent<Renderer>().material.mainTexture = elevenC;
					}
				    if (thirdDealerHandNumber == 12) {
						cardThirdDealerScript.GetComponent<Renderer>().material.mainTexture = twelveC;
					}
				    if (thirdDealerHandNumber == 13) {
						cardThirdDealerScript.GetComponent<Renderer>().material.mainTexture = thirteenC;
					}
				} 







				// A spawn only follows a check that needed both codes above 0 in the same frame,
				// and the mapping only writes 1 to 4 and 1 to 13, so exactly one texture field is
				// assigned.
				if (thirdDealerHandType == 4) {
					
				    if (thirdDealerHandNumber == 1) {
						cardThirdDealerScript.GetComponent<Renderer>().material.mainTexture = AD;
					}
				    if (thirdDealerHandNumber == 2) {
						cardThirdDealerScript.GetComponent<Renderer>().material.mainTexture = twoD;
					}
				    if (thirdDealerHandNumber == 3) {
						cardThirdDealerScript.GetComponent<Renderer>().material.mainTexture = threeD;
					}
				    if (thirdDealerHandNumber == 4) {
						cardThirdDealerScript.GetComponent<Renderer>().material.mainTexture = fourD;
					}
				    if (thirdDealerHandNumber == 5) {
						cardThirdDealerScript.GetComponent<Renderer>().material.mainTexture = fiveD;
					}
				    if (thirdDealerHandNumber == 6) {
						cardThirdDealerScript.GetComponent<Renderer>().material.mainTexture = sixD;
					}
				    if (thirdDealerHandNumber == 7) {
						cardThirdDealerScript.GetComponent<Renderer>().material.mainTexture = sevenD;
					}
				    if (thirdDealerHandNumber == 8) {
						cardThirdDealerScript.GetComponent<Renderer>().material.mainTexture = eightD;
					}
				    if (thirdDealerHandNumber == 9) {
						cardThirdDealerScript.GetComponent<Renderer>().material.mainTexture = nineD;
					}
				    if (thirdDealerHandNumber == 10) {
						cardThirdDealerScript.GetComponent<Renderer>().material.mainTexture = tenD;
					}
				    if (thirdDealerHandNumber == 11) {
						cardThirdDealerScript.GetComponent<Renderer>().material.mainTexture = elevenD;
					}
				    if (thirdDealerHandNumber == 12) {
						cardThirdDealerScript.GetComponent<Renderer>().material.mainTexture = twelveD;
					}
				    if (thirdDealerHandNumber == 13) {
						cardThirdDealerScript.GetComponent<Renderer>().material.mainTexture = thirteenD;
					}
				} 





  		  }
		  
		
				
			}
