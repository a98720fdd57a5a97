using UnityEngine;
public partial class SlowTime : UnityEngine.MonoBehaviour {
	/// <summary>
	/// Draws one skater, one ball and one board colour per call and writes those same three to
	/// every tile, so after it returns all 49 tiles match each other. Each draw is independent with
	/// three options, giving 3 × 3 × 3 = 27 combinations at 1/27 each. The nine colours across the
	/// three groups are all different, so no two groups can ever show the same colour. A palette
	/// change that reuses a colour from another group would break that. Each call draws afresh, so
	/// any one group keeps its previous colour with chance 1/3. The start colour only affects
	/// particles emitted after the assignment; particles already alive keep the colour they were
	/// born with.
	/// </summary>
	private void GenerateNewColors(){
		// The skater and ball never keep this black, since one of the three branches always
		// assigns. For the board, option 2 assigns the same black, so that result cannot be told
		// apart from the start value.
		Color SkaterColor = new Color(0.0f,0.0f,0.0f);
		Color BallColor = new Color(0.0f,0.0f,0.0f);
		Color BoardColor = new Color(0.0f,0.0f,0.0f);
		// The integer overload of Random.Range excludes its upper bound, so this yields 0, 1 or 2,
		// each with chance 1/3. The three checks below therefore cover every result, and the black
		// start value never survives except as the board's own black option. Widening the range
		// without adding a branch would let the start value through. With an upper bound of 4, one
		// draw in four would stay black.
		int RandUse = UnityEngine.Random.Range(0,3);
		if(RandUse == 0){
			// The three-argument Color constructor sets alpha to 1, so every option in all three
			// palettes is fully opaque.
			SkaterColor = new Color(0.0f,0.0f,1.0f);
		}
		if(RandUse == 1){
			SkaterColor = new Color(0.0f, 1.0f, 1.0f);
		}
		if(RandUse == 2){
			// Half intensity in every channel; this is the only skater option that mixes equal
			// parts of red, green and blue.
			SkaterColor = new Color(0.5f,0.5f,0.5f);
		}
		// The same variable is reused for all three draws, and each draw replaces the last. When
		// Random is seeded, the values come out in the order skater, ball, board. Moving these
		// blocks around changes which colour each group gets for a given seed.
		RandUse = UnityEngine.Random.Range(0,3);
		if(RandUse == 0){
			BallColor = new Color(0.0f,1.0f,0.0f);
		}
		if(RandUse == 1){
			BallColor = new Color(1.0f,0.0f,1.0f);
		}
		if(RandUse == 2){
			BallColor = new Color(1.0f,0.0f,0.0f);
		}


		RandUse = UnityEngine.Random.Range(0,3);
		if(RandUse == 0){
			BoardColor = new Color(1.0f,1.0f,1.0f);
		}
		if(RandUse == 1){
			// These are the same values as Color.yellow, so this option matches the engine's
			// standard yellow rather than an even mix of red and green.
			BoardColor = new Color(1.0f,0.92f,0.016f);
		}
		if(RandUse == 2){
			BoardColor = new Color(0.0f,0.0f,0.0f);
		}

		// Each tile must hold at least three children: index 0 takes the skater colour, 1 the ball
		// colour and 2 the board colour. Inside each of those, only grandchildren 1 and 2 are
		// coloured; grandchild 0 is left as it is. If a tile has too few children, GetChild
		// throws. If a grandchild has no ParticleSystem, GetComponent returns null and the
		// assignment throws. Either way the method stops at that line: effects set before it keep
		// their new colours and the rest keep their old ones.
		CubeClick11.transform.GetChild(0).GetChild(1).GetComponent<ParticleSystem>().startColor = SkaterColor;
		CubeClick11.transform.GetChild(0).GetChild(2).GetComponent<ParticleSystem>().startColor = SkaterColor;

		CubeClick12.transform.GetChild(0).GetChild(1).GetComponent<ParticleSystem>().startColor = SkaterColor;
		CubeClick12.transform.GetChild(0).GetChild(2).GetComponent<ParticleSystem>().startColor = SkaterColor;

		CubeClick13.transform.GetChild(0).GetChild(1).GetComponent<ParticleSystem>().startColor = SkaterColor;
		CubeClick13.transform.GetChild(0).GetChild(2).GetComponent<ParticleSystem>().startColor = SkaterColor;

		CubeClick14.transform.GetChild(0).GetChild(1).GetComponent<ParticleSystem>().startColor = SkaterColor;
		CubeClick14.transform.GetChild(0).GetChild(2).GetComponent<ParticleSystem>().startColor = SkaterColor;

		CubeClick15.transform.GetChild(0).GetChild(1).GetComponent<ParticleSystem>().startColor = SkaterColor;
		CubeClick15.transform.GetChild(0).GetChild(2).GetComponent<ParticleSystem>().startColor = SkaterColor;
	
		CubeClick16.transform.GetChild(0).GetChild(1).GetComponent<ParticleSystem>().startColor = SkaterColor;
		CubeClick16.transform.GetChild(0).GetChild(2).GetComponent<ParticleSystem>().startColor = SkaterColor;

		CubeClick17.transform.GetChild(0).GetChild(1).GetComponent<ParticleSystem>().startColor = SkaterColor;
		CubeClick17.transform.GetChild(0).GetChild(2).GetComponent<ParticleSystem>().startColor = SkaterColor;

		// Tile names are CubeClick followed by two digits, each from 1 to 7, giving 7 × 7 = 49
		// tiles. Every group runs 11–17, 21–27 and so on up to 71–77. A tile added to the grid
		// needs two lines in each of the three groups, six lines in all, or it will keep stale
		// colours in the groups it was left out of.
		CubeClick21.transform.GetChild(0).GetChild(1).GetComponent<ParticleSystem>().startColor = SkaterColor;
		CubeClick21.transform.GetChild(0).GetChild(2).GetComponent<ParticleSystem>().startColor = SkaterColor;

		CubeClick22.transform.GetChild(0).GetChild(1).GetComponent<ParticleSystem>().startColor = SkaterColor;
		CubeClick22.transform.GetChild(0).GetChild(2).GetComponent<ParticleSystem>().startColor = SkaterColor;

		CubeClick23.transform.GetChild(0).GetChild(1).GetComponent<ParticleSystem>().startColor = SkaterColor;
		CubeClick23.transform.GetChild(0).GetChild(2).GetComponent<ParticleSystem>().startColor = SkaterColor;

		CubeClick24.transform.GetChild(0).GetChild(1).GetComponent<ParticleSystem>().startColor = SkaterColor;
		CubeClick24.transform.GetChild(0).GetChild(2).GetComponent<ParticleSystem>().startColor = SkaterColor;

		CubeClick25.transform.GetChild(0).GetChild(1).GetComponent<ParticleSystem>().startColor = SkaterColor;
		CubeClick25.transform.GetChild(0).GetChild(2).GetComponent<ParticleSystem>().startColor = SkaterColor;

		CubeClick26.transform.GetChild(0).GetChild(1).GetComponent<ParticleSystem>().startColor = SkaterColor;
		CubeClick26.transform.GetChild(0).GetChild(2).GetComponent<ParticleSystem>().startColor = SkaterColor;

		CubeClick27.transform.GetChild(0).GetChild(1).GetComponent<ParticleSystem>().startColor = SkaterColor;
		CubeClick27.transform.GetChild(0).GetChild(2).GetComponent<ParticleSystem>().startColor = SkaterColor;
	
		CubeClick31.transform.GetChild(0).GetChild(1).GetComponent<ParticleSystem>().startColor = SkaterColor;
		CubeClick31.transform.GetChild(0).GetChild(2).GetComponent<ParticleSystem>().startColor = SkaterColor;

		CubeClick32.transform.GetChild(0).GetChild(1).GetComponent<ParticleSystem>().startColor = SkaterColor;
		CubeClick32.transform.GetChild(0).GetChild(2).GetComponent<ParticleSystem>().startColor = SkaterColor;

		CubeClick33.transform.GetChild(0).GetChild(1).GetComponent<ParticleSystem>().startColor = SkaterColor;
		CubeClick33.transform.GetChild(0).GetChild(2).GetComponent<ParticleSystem>().startColor = SkaterColor;

		CubeClick34.transform.GetChild(0).GetChild(1).GetComponent<ParticleSystem>().startColor = SkaterColor;
		CubeClick34.transform.GetChild(0).GetChild(2).GetComponent<ParticleSystem>().startColor = SkaterColor;

		CubeClick35.transform.GetChild(0).GetChild(1).GetComponent<ParticleSystem>().startColor = SkaterColor;
		CubeClick35.transform.GetChild(0).GetChild(2).GetComponent<ParticleSystem>().startColor = SkaterColor;

		CubeClick36.transform.GetChild(0).GetChild(1).GetComponent<ParticleSystem>().startColor = SkaterColor;
		CubeClick36.transform.GetChild(0).GetChild(2).GetComponent<ParticleSystem>().startColor = SkaterColor;

		CubeClick37.transform.GetChild(0).GetChild(1).GetComponent<ParticleSystem>().startColor = SkaterColor;
		CubeClick37.transform.GetChild(0).GetChild(2).GetComponent<ParticleSystem>().startColor = SkaterColor;
	
		CubeClick41.transform.GetChild(0).GetChild(1).GetComponent<ParticleSystem>().startColor = SkaterColor;
		CubeClick41.transform.GetChild(0).GetChild(2).GetComponent<ParticleSystem>().startColor = SkaterColor;

		CubeClick42.transform.GetChild(0).GetChild(1).GetComponent<ParticleSystem>().startColor = SkaterColor;
		CubeClick42.transform.GetChild(0).GetChild(2).GetComponent<ParticleSystem>().startColor = SkaterColor;

		CubeClick43.transform.GetChild(0).GetChild(1).GetComponent<ParticleSystem>().startColor = SkaterColor;
		CubeClick43.transform.GetChild(0).GetChild(2).GetComponent<ParticleSystem>().startColor = SkaterColor;

		CubeClick44.transform.GetChild(0).GetChild(1).GetComponent<ParticleSystem>().startColor = SkaterColor;
		CubeClick44.transform.GetChild(0).GetChild(2).GetComponent<ParticleSystem>().startColor = SkaterColor;

		CubeClick45.transform.GetChild(0).GetChild(1).GetComponent<ParticleSystem>().startColor = SkaterColor;
		CubeClick45.transform.GetChild(0).GetChild(2).GetComponent<ParticleSystem>().startColor = SkaterColor;

		CubeClick46.transform.GetChild(0).GetChild(1).GetComponent<ParticleSystem>().startColor = SkaterColor;
		CubeClick46.transform.GetChild(0).GetChild(2).GetComponent<ParticleSystem>().startColor = SkaterColor;

		CubeClick47.transform.GetChild(0).GetChild(1).GetComponent<ParticleSystem>().startColor = SkaterColor;
		CubeClick47.transform.GetChild(0).GetChild(2).GetComponent<ParticleSystem>().startColor = SkaterColor;
	
		CubeClick51.transform.GetChild(0).GetChild(1).GetComponent<ParticleSystem>().startColor = SkaterColor;
		CubeClick51.transform.GetChild(0).GetChild(2).GetComponent<ParticleSystem>().startColor = SkaterColor;

		CubeClick52.transform.GetChild(0).GetChild(1).GetComponent<ParticleSystem>().startColor = SkaterColor;
		CubeClick52.transform.GetChild(0).GetChild(2).GetComponent<ParticleSystem>().startColor = SkaterColor;

		CubeClick53.transform.GetChild(0).GetChild(1).GetComponent<ParticleSystem>().startColor = SkaterColor;
		CubeClick53.transform.GetChild(0).GetChild(2).GetComponent<ParticleSystem>().startColor = SkaterColor;

		CubeClick54.transform.GetChild(0).GetChild(1).GetComponent<ParticleSystem>().startColor = SkaterColor;
		CubeClick54.transform.GetChild(0).GetChild(2).GetComponent<ParticleSystem>().startColor = SkaterColor;

		CubeClick55.transform.GetChild(0).GetChild(1).GetComponent<ParticleSystem>().startColor = SkaterColor;
		CubeClick55.transform.GetChild(0).GetChild(2).GetComponent<ParticleSystem>().startColor = SkaterColor;

		CubeClick56.transform.GetChild(0).GetChild(1).GetComponent<ParticleSystem>().startColor = SkaterColor;
		CubeClick56.transform.GetChild(0).GetChild(2).GetComponent<ParticleSystem>().startColor = SkaterColor;

		CubeClick57.transform.GetChild(0).GetChild(1).GetComponent<ParticleSystem>().startColor = SkaterColor;
		CubeClick57.transform.GetChild(0).GetChild(2).GetComponent<ParticleSystem>().startColor = SkaterColor;
	
		CubeClick61.transform.GetChild(0).GetChild(1).GetComponent<ParticleSystem>().startColor = SkaterColor;
		CubeClick61.transform.GetChild(0).GetChild(2).GetComponent<ParticleSystem>().startColor = SkaterColor;

		CubeClick62.transform.GetChild(0).GetChild(1).GetComponent<ParticleSystem>().startColor = SkaterColor;
		CubeClick62.transform.GetChild(0).GetChild(2).GetComponent<ParticleSystem>().startColor = SkaterColor;

		CubeClick63.transform.GetChild(0).GetChild(1).GetComponent<ParticleSystem>().startColor = SkaterColor;
		CubeClick63.transform.GetChild(0).GetChild(2).GetComponent<ParticleSystem>().startColor = SkaterColor;

		CubeClick64.transform.GetChild(0).GetChild(1).GetComponent<ParticleSystem>().startColor = SkaterColor;
		CubeClick64.transform.GetChild(0).GetChild(2).GetComponent<ParticleSystem>().startColor = SkaterColor;

		CubeClick65.transform.GetChild(0).GetChild(1).GetComponent<ParticleSystem>().startColor = SkaterColor;
		CubeClick65.transform.GetChild(0).GetChild(2).GetComponent<ParticleSystem>().startColor = SkaterColor;

		CubeClick66.transform.GetChild(0).GetChild(1).GetComponent<ParticleSystem>().startColor = SkaterColor;
		CubeClick66.transform.GetChild(0).GetChild(2).GetComponent<ParticleSystem>().startColor = SkaterColor;

		CubeClick67.transform.GetChild(0).GetChild(1).GetComponent<ParticleSystem>().startColor = SkaterColor;
		CubeClick67.transform.GetChild(0).GetChild(2).GetComponent<ParticleSystem>().startColor = SkaterColor;
	
		CubeClick71.transform.GetChild(0).GetChild(1).GetComponent<ParticleSystem>().startColor = SkaterColor;
		CubeClick71.transform.GetChild(0).GetChild(2).GetComponent<ParticleSystem>().startColor = SkaterColor;

		CubeClick72.transform.GetChild(0).GetChild(1).GetComponent<ParticleSystem>().startColor = SkaterColor;
		CubeClick72.transform.GetChild(0).GetChild(2).GetComponent<ParticleSystem>().startColor = SkaterColor;

		CubeClick73.transform.GetChild(0).GetChild(1).GetComponent<ParticleSystem>().startColor = SkaterColor;
		CubeClick73.transform.GetChild(0).GetChild(2).GetComponent<ParticleSystem>().startColor = SkaterColor;

		CubeClick74.transform.GetChild(0).GetChild(1).GetComponent<ParticleSystem>().startColor = SkaterColor;
		CubeClick74.transform.GetChild(0).GetChild(2).GetComponent<ParticleSystem>().startColor = SkaterColor;

		CubeClick75.transform.GetChild(0).GetChild(1).GetComponent<ParticleSystem>().startColor = SkaterColor;
		CubeClick75.transform.GetChild(0).GetChild(2).GetComponent<ParticleSystem>().startColor = SkaterColor;

		CubeClick76.transform.GetChild(0).GetChild(1).GetComponent<ParticleSystem>().startColor = SkaterColor;
		CubeClick76.transform.GetChild(0).GetChild(2).GetComponent<ParticleSystem>().startColor = SkaterColor;

		// Tile 77 closes the skater group. Its two lines are the last ones to use the skater
		// colour.
		CubeClick77.transform.GetChild(0).GetChild(1).GetComponent<ParticleSystem>().startColor = SkaterColor;

		CubeClick77.transform.GetChild(0).GetChild(2).GetComponent<ParticleSystem>().startColor = SkaterColor;
	
		// Ball effects sit under child 1 of each tile. The grandchildren coloured are again 1 and
		// 2, in the same tile order as the skater group.
		CubeClick11.transform.GetChild(1).GetChild(1).GetComponent<ParticleSystem>().startColor = BallColor;
		CubeClick11.transform.GetChild(1).GetChild(2).GetComponent<ParticleSystem>().startColor = BallColor;

		CubeClick12.transform.GetChild(1).GetChild(1).GetComponent<ParticleSystem>().startColor = BallColor;
		CubeClick12.transform.GetChild(1).GetChild(2).GetComponent<ParticleSystem>().startColor = BallColor;

		CubeClick13.transform.GetChild(1).GetChild(1).GetComponent<ParticleSystem>().startColor = BallColor;
		CubeClick13.transform.GetChild(1).GetChild(2).GetComponent<ParticleSystem>().startColor = BallColor;

		CubeClick14.transform.GetChild(1).GetChild(1).GetComponent<ParticleSystem>().startColor = BallColor;
		CubeClick14.transform.GetChild(1).GetChild(2).GetComponent<ParticleSystem>().startColor = BallColor;

		CubeClick15.transform.GetChild(1).GetChild(1).GetComponent<ParticleSystem>().startColor = BallColor;
		CubeClick15.transform.GetChild(1).GetChild(2).GetComponent<ParticleSystem>().startColor = BallColor;

		CubeClick16.transform.GetChild(1).GetChild(1).GetComponent<ParticleSystem>().startColor = BallColor;
		CubeClick16.transform.GetChild(1).GetChild(2).GetComponent<ParticleSystem>().startColor = BallColor;

		CubeClick17.transform.GetChild(1).GetChild(1).GetComponent<ParticleSystem>().startColor = BallColor;
		CubeClick17.transform.GetChild(1).GetChild(2).GetComponent<ParticleSystem>().startColor = BallColor;
	
		CubeClick21.transform.GetChild(1).GetChild(1).GetComponent<ParticleSystem>().startColor = BallColor;
		CubeClick21.transform.GetChild(1).GetChild(2).GetComponent<ParticleSystem>().startColor = BallColor;

		CubeClick22.transform.GetChild(1).GetChild(1).GetComponent<ParticleSystem>().startColor = BallColor;
		CubeClick22.transform.GetChild(1).GetChild(2).GetComponent<ParticleSystem>().startColor = BallColor;

		CubeClick23.transform.GetChild(1).GetChild(1).GetComponent<ParticleSystem>().startColor = BallColor;
		CubeClick23.transform.GetChild(1).GetChild(2).GetComponent<ParticleSystem>().startColor = BallColor;

		CubeClick24.transform.GetChild(1).GetChild(1).GetComponent<ParticleSystem>().startColor = BallColor;
		CubeClick24.transform.GetChild(1).GetChild(2).GetComponent<ParticleSystem>().startColor = BallColor;

		CubeClick25.transform.GetChild(1).GetChild(1).GetComponent<ParticleSystem>().startColor = BallColor;
		CubeClick25.transform.GetChild(1).GetChild(2).GetComponent<ParticleSystem>().startColor = BallColor;

		CubeClick26.transform.GetChild(1).GetChild(1).GetComponent<ParticleSystem>().startColor = BallColor;
		CubeClick26.transform.GetChild(1).GetChild(2).GetComponent<ParticleSystem>().startColor = BallColor;

		CubeClick27.transform.GetChild(1).GetChild(1).GetComponent<ParticleSystem>().startColor = BallColor;
		CubeClick27.transform.GetChild(1).GetChild(2).GetComponent<ParticleSystem>().startColor = BallColor;
	
		CubeClick31.transform.GetChild(1).GetChild(1).GetComponent<ParticleSystem>().startColor = BallColor;
		CubeClick31.transform.GetChild(1).GetChild(2).GetComponent<ParticleSystem>().startColor = BallColor;

		CubeClick32.transform.GetChild(1).GetChild(1).GetComponent<ParticleSystem>().startColor = BallColor;
		CubeClick32.transform.GetChild(1).GetChild(2).GetComponent<ParticleSystem>().startColor = BallColor;

		CubeClick33.transform.GetChild(1).GetChild(1).GetComponent<ParticleSystem>().startColor = BallColor;
		CubeClick33.transform.GetChild(1).GetChild(2).GetComponent<ParticleSystem>().startColor = BallColor;

		CubeClick34.transform.GetChild(1).GetChild(1).GetComponent<ParticleSystem>().startColor = BallColor;
		CubeClick34.transform.GetChild(1).GetChild(2).GetComponent<ParticleSystem>().startColor = BallColor;

		CubeClick35.transform.GetChild(1).GetChild(1).GetComponent<ParticleSystem>().startColor = BallColor;
		CubeClick35.transform.GetChild(1).GetChild(2).GetComponent<ParticleSystem>().startColor = BallColor;

		CubeClick36.transform.GetChild(1).GetChild(1).GetComponent<ParticleSystem>().startColor = BallColor;
		CubeClick36.transform.GetChild(1).GetChild(2).GetComponent<ParticleSystem>().startColor = BallColor;

		CubeClick37.transform.GetChild(1).GetChild(1).GetComponent<ParticleSystem>().startColor = BallColor;
		CubeClick37.transform.GetChild(1).GetChild(2).GetComponent<ParticleSystem>().startColor = BallColor;
	
		CubeClick41.transform.GetChild(1).GetChild(1).GetComponent<ParticleSystem>().startColor = BallColor;
		CubeClick41.transform.GetChild(1).GetChild(2).GetComponent<ParticleSystem>().startColor = BallColor;

		CubeClick42.transform.GetChild(1).GetChild(1).GetComponent<ParticleSystem>().startColor = BallColor;
		CubeClick42.transform.GetChild(1).GetChild(2).GetComponent<ParticleSystem>().startColor = BallColor;

		CubeClick43.transform.GetChild(1).GetChild(1).GetComponent<ParticleSystem>().startColor = BallColor;
		CubeClick43.transform.GetChild(1).GetChild(2).GetComponent<ParticleSystem>().startColor = BallColor;

		CubeClick44.transform.GetChild(1).GetChild(1).GetComponent<ParticleSystem>().startColor = BallColor;
		CubeClick44.transform.GetChild(1).GetChild(2).GetComponent<ParticleSystem>().startColor = BallColor;

		CubeClick45.transform.GetChild(1).GetChild(1).GetComponent<ParticleSystem>().startColor = BallColor;
		CubeClick45.transform.GetChild(1).GetChild(2).GetComponent<ParticleSystem>().startColor = BallColor;

		CubeClick46.transform.GetChild(1).GetChild(1).GetComponent<ParticleSystem>().startColor = BallColor;
		CubeClick46.transform.GetChild(1).GetChild(2).GetComponent<ParticleSystem>().startColor = BallColor;

		CubeClick47.transform.GetChild(1).GetChild(1).GetComponent<ParticleSystem>().startColor = BallColor;
		CubeClick47.transform.GetChild(1).GetChild(2).GetComponent<ParticleSystem>().startColor = BallColor;
	
		CubeClick51.transform.GetChild(1).GetChild(1).GetComponent<ParticleSystem>().startColor = BallColor;
		CubeClick51.transform.GetChild(1).GetChild(2).GetComponent<ParticleSystem>().startColor = BallColor;

		CubeClick52.transform.GetChild(1).GetChild(1).GetComponent<ParticleSystem>().startColor = BallColor;
		CubeClick52.transform.GetChild(1).GetChild(2).GetComponent<ParticleSystem>().startColor = BallColor;

		CubeClick53.transform.GetChild(1).GetChild(1).GetComponent<ParticleSystem>().startColor = BallColor;
		CubeClick53.transform.GetChild(1).GetChild(2).GetComponent<ParticleSystem>().startColor = BallColor;

		CubeClick54.transform.GetChild(1).GetChild(1).GetComponent<ParticleSystem>().startColor = BallColor;
		CubeClick54.transform.GetChild(1).GetChild(2).GetComponent<ParticleSystem>().startColor = BallColor;

		CubeClick55.transform.GetChild(1).GetChild(1).GetComponent<ParticleSystem>().startColor = BallColor;
		CubeClick55.transform.GetChild(1).GetChild(2).GetComponent<ParticleSystem>().startColor = BallColor;

		CubeClick56.transform.GetChild(1).GetChild(1).GetComponent<ParticleSystem>().startColor = BallColor;
		CubeClick56.transform.GetChild(1).GetChild(2).GetComponent<ParticleSystem>().startColor = BallColor;

		CubeClick57.transform.GetChild(1).GetChild(1).GetComponent<ParticleSystem>().startColor = BallColor;
		CubeClick57.transform.GetChild(1).GetChild(2).GetComponent<ParticleSystem>().startColor = BallColor;
	
		CubeClick61.transform.GetChild(1).GetChild(1).GetComponent<ParticleSystem>().startColor = BallColor;
		CubeClick61.transform.GetChild(1).GetChild(2).GetComponent<ParticleSystem>().startColor = BallColor;

		CubeClick62.transform.GetChild(1).GetChild(1).GetComponent<ParticleSystem>().startColor = BallColor;
		CubeClick62.transform.GetChild(1).GetChild(2).GetComponent<ParticleSystem>().startColor = BallColor;

		CubeClick63.transform.GetChild(1).GetChild(1).GetComponent<ParticleSystem>().startColor = BallColor;
		CubeClick63.transform.GetChild(1).GetChild(2).GetComponent<ParticleSystem>().startColor = BallColor;

		CubeClick64.transform.GetChild(1).GetChild(1).GetComponent<ParticleSystem>().startColor = BallColor;
		CubeClick64.transform.GetChild(1).GetChild(2).GetComponent<ParticleSystem>().startColor = BallColor;

		CubeClick65.transform.GetChild(1).GetChild(1).GetComponent<ParticleSystem>().startColor = BallColor;
		CubeClick65.transform.GetChild(1).GetChild(2).GetComponent<ParticleSystem>().startColor = BallColor;

		CubeClick66.transform.GetChild(1).GetChild(1).GetComponent<ParticleSystem>().startColor = BallColor;
		CubeClick66.transform.GetChild(1).GetChild(2).GetComponent<ParticleSystem>().startColor = BallColor;

		CubeClick67.transform.GetChild(1).GetChild(1).GetComponent<ParticleSystem>().startColor = BallColor;
		CubeClick67.transform.GetChild(1).GetChild(2).GetComponent<ParticleSystem>().startColor = BallColor;
	
		CubeClick71.transform.GetChild(1).GetChild(1).GetComponent<ParticleSystem>().startColor = BallColor;
		CubeClick71.transform.GetChild(1).GetChild(2).GetComponent<ParticleSystem>().startColor = BallColor;

		CubeClick72.transform.GetChild(1).GetChild(1).GetComponent<ParticleSystem>().startColor = BallColor;
		CubeClick72.transform.GetChild(1).GetChild(2).GetComponent<ParticleSystem>().startColor = BallColor;

		CubeClick73.transform.GetChild(1).GetChild(1).GetComponent<ParticleSystem>().startColor = BallColor;
		CubeClick73.transform.GetChild(1).GetChild(2).GetComponent<ParticleSystem>().startColor = BallColor;

		CubeClick74.transform.GetChild(1).GetChild(1).GetComponent<ParticleSystem>().startColor = BallColor;
		CubeClick74.transform.GetChild(1).GetChild(2).GetComponent<ParticleSystem>().startColor = BallColor;

		CubeClick75.transform.GetChild(1).GetChild(1).GetComponent<ParticleSystem>().startColor = BallColor;
		CubeClick75.transform.GetChild(1).GetChild(2).GetComponent<ParticleSystem>().startColor = BallColor;

		CubeClick76.transform.GetChild(1).GetChild(1).GetComponent<ParticleSystem>().startColor = BallColor;
		CubeClick76.transform.GetChild(1).GetChild(2).GetComponent<ParticleSystem>().startColor = BallColor;

		CubeClick77.transform.GetChild(1).GetChild(1).GetComponent<ParticleSystem>().startColor = BallColor;
		CubeClick77.transform.GetChild(1).GetChild(2).GetComponent<ParticleSystem>().startColor = BallColor;
		// Board effects sit under child 2 of each tile. This group follows the last ball line
		// directly, without a blank line, but it starts the third pass over all 49 tiles.
		CubeClick11.transform.GetChild(2).GetChild(1).GetComponent<ParticleSystem>().startColor = BoardColor;
		CubeClick11.transform.GetChild(2).GetChild(2).GetComponent<ParticleSystem>().startColor = BoardColor;

		CubeClick12.transform.GetChild(2).GetChild(1).GetComponent<ParticleSystem>().startColor = BoardColor;
		CubeClick12.transform.GetChild(2).GetChild(2).GetComponent<ParticleSystem>().startColor = BoardColor;

		CubeClick13.transform.GetChild(2).GetChild(1).GetComponent<ParticleSystem>().startColor = BoardColor;
		CubeClick13.transform.GetChild(2).GetChild(2).GetComponent<ParticleSystem>().startColor = BoardColor;

		CubeClick14.transform.GetChild(2).GetChild(1).GetComponent<ParticleSystem>().startColor = BoardColor;
		CubeClick14.transform.GetChild(2).GetChild(2).GetComponent<ParticleSystem>().startColor = BoardColor;

		CubeClick15.transform.GetChild(2).GetChild(1).GetComponent<ParticleSystem>().startColor = BoardColor;
		CubeClick15.transform.GetChild(2).GetChild(2).GetComponent<ParticleSystem>().startColor = BoardColor;

		CubeClick16.transform.GetChild(2).GetChild(1).GetComponent<ParticleSystem>().startColor = BoardColor;
		CubeClick16.transform.GetChild(2).GetChild(2).GetComponent<ParticleSystem>().startColor = BoardColor;

		CubeClick17.transform.GetChild(2).GetChild(1).GetComponent<ParticleSystem>().startColor = BoardColor;
		CubeClick17.transform.GetChild(2).GetChild(2).GetComponent<ParticleSystem>().startColor = BoardColor;
	
		CubeClick21.transform.GetChild(2).GetChild(1).GetComponent<ParticleSystem>().startColor = BoardColor;
		CubeClick21.transform.GetChild(2).GetChild(2).GetComponent<ParticleSystem>().startColor = BoardColor;

		CubeClick22.transform.GetChild(2).GetChild(1).GetComponent<ParticleSystem>().startColor = BoardColor;
		CubeClick22.transform.GetChild(2).GetChild(2).GetComponent<ParticleSystem>().startColor = BoardColor;

		CubeClick23.transform.GetChild(2).GetChild(1).GetComponent<ParticleSystem>().startColor = BoardColor;
		CubeClick23.transform.GetChild(2).GetChild(2).GetComponent<ParticleSystem>().startColor = BoardColor;

		CubeClick24.transform.GetChild(2).GetChild(1).GetComponent<ParticleSystem>().startColor = BoardColor;
		CubeClick24.transform.GetChild(2).GetChild(2).GetComponent<ParticleSystem>().startColor = BoardColor;

		CubeClick25.transform.GetChild(2).GetChild(1).GetComponent<ParticleSystem>().startColor = BoardColor;
		CubeClick25.transform.GetChild(2).GetChild(2).GetComponent<ParticleSystem>().startColor = BoardColor;

		CubeClick26.transform.GetChild(2).GetChild(1).GetComponent<ParticleSystem>().startColor = BoardColor;
		CubeClick26.transform.GetChild(2).GetChild(2).GetComponent<ParticleSystem>().startColor = BoardColor;

		CubeClick27.transform.GetChild(2).GetChild(1).GetComponent<ParticleSystem>().startColor = BoardColor;
		CubeClick27.transform.GetChild(2).GetChild(2).GetComponent<ParticleSystem>().startColor = BoardColor;
	
		CubeClick31.transform.GetChild(2).GetChild(1).GetComponent<ParticleSystem>().startColor = BoardColor;
		CubeClick31.transform.GetChild(2).GetChild(2).GetComponent<ParticleSystem>().startColor = BoardColor;

		CubeClick32.transform.GetChild(2).GetChild(1).GetComponent<ParticleSystem>().startColor = BoardColor;
		CubeClick32.transform.GetChild(2).GetChild(2).GetComponent<ParticleSystem>().startColor = BoardColor;

		CubeClick33.transform.GetChild(2).GetChild(1).GetComponent<ParticleSystem>().startColor = BoardColor;
		CubeClick33.transform.GetChild(2).GetChild(2).GetComponent<ParticleSystem>().startColor = BoardColor;

		CubeClick34.transform.GetChild(2).GetChild(1).GetComponent<ParticleSystem>().startColor = BoardColor;
		CubeClick34.transform.GetChild(2).GetChild(2).GetComponent<ParticleSystem>().startColor = BoardColor;

		CubeClick35.transform.GetChild(2).GetChild(1).GetComponent<ParticleSystem>().startColor = BoardColor;
		CubeClick35.transform.GetChild(2).GetChild(2).GetComponent<ParticleSystem>().startColor = BoardColor;

		CubeClick36.transform.GetChild(2).GetChild(1).GetComponent<ParticleSystem>().startColor = BoardColor;
		CubeClick36.transform.GetChild(2).GetChild(2).GetComponent<ParticleSystem>().startColor = BoardColor;

		CubeClick37.transform.GetChild(2).GetChild(1).GetComponent<ParticleSystem>().startColor = BoardColor;
		CubeClick37.transform.GetChild(2).GetChild(2).GetComponent<ParticleSystem>().startColor = BoardColor;
	
		CubeClick41.transform.GetChild(2).GetChild(1).GetComponent<ParticleSystem>().startColor = BoardColor;
		CubeClick41.transform.GetChild(2).GetChild(2).GetComponent<ParticleSystem>().startColor = BoardColor;

		CubeClick42.transform.GetChild(2).GetChild(1).GetComponent<ParticleSystem>().startColor = BoardColor;
		CubeClick42.transform.GetChild(2).GetChild(2).GetComponent<ParticleSystem>().startColor = BoardColor;

		CubeClick43.transform.GetChild(2).GetChild(1).GetComponent<ParticleSystem>().startColor = BoardColor;
		CubeClick43.transform.GetChild(2).GetChild(2).GetComponent<ParticleSystem>().startColor = BoardColor;

		CubeClick44.transform.GetChild(2).GetChild(1).GetComponent<ParticleSystem>().startColor = BoardColor;
		CubeClick44.transform.GetChild(2).GetChild(2).GetComponent<ParticleSystem>().startColor = BoardColor;

		CubeClick45.transform.GetChild(2).GetChild(1).GetComponent<ParticleSystem>().startColor = BoardColor;
		CubeClick45.transform.GetChild(2).GetChild(2).GetComponent<ParticleSystem>().startColor = BoardColor;

		CubeClick46.transform.GetChild(2).GetChild(1).GetComponent<ParticleSystem>().startColor = BoardColor;
		CubeClick46.transform.GetChild(2).GetChild(2).GetComponent<ParticleSystem>().startColor = BoardColor;

		CubeClick47.transform.GetChild(2).GetChild(1).GetComponent<ParticleSystem>().startColor = BoardColor;
		CubeClick47.transform.GetChild(2).GetChild(2).GetComponent<ParticleSystem>().startColor = BoardColor;
	
		CubeClick51.transform.GetChild(2).GetChild(1).GetComponent<ParticleSystem>().startColor = BoardColor;
		CubeClick51.transform.GetChild(2).GetChild(2).GetComponent<ParticleSystem>().startColor = BoardColor;

		CubeClick52.transform.GetChild(2).GetChild(1).GetComponent<ParticleSystem>().startColor = BoardColor;
		CubeClick52.transform.GetChild(2).GetChild(2).GetComponent<ParticleSystem>().startColor = BoardColor;

		CubeClick53.transform.GetChild(2).GetChild(1).GetComponent<ParticleSystem>().startColor = BoardColor;
		CubeClick53.transform.GetChild(2).GetChild(2).GetComponent<ParticleSystem>().startColor = BoardColor;

		CubeClick54.transform.GetChild(2).GetChild(1).GetComponent<ParticleSystem>().startColor = BoardColor;
		CubeClick54.transform.GetChild(2).GetChild(2).GetComponent<ParticleSystem>().startColor = BoardColor;

		CubeClick55.transform.GetChild(2).GetChild(1).GetComponent<ParticleSystem>().startColor = BoardColor;
		CubeClick55.transform.GetChild(2).GetChild(2).GetComponent<ParticleSystem>().startColor = BoardColor;

		CubeClick56.transform.GetChild(2).GetChild(1).GetComponent<ParticleSystem>().startColor = BoardColor;
		CubeClick56.transform.GetChild(2).GetChild(2).GetComponent<ParticleSystem>().startColor = BoardColor;

		CubeClick57.transform.GetChild(2).GetChild(1).GetComponent<ParticleSystem>().startColor = BoardColor;
		CubeClick57.transform.GetChild(2).GetChild(2).GetComponent<ParticleSystem>().startColor = BoardColor;
	
		CubeClick61.transform.GetChild(2).GetChild(1).GetComponent<ParticleSystem>().startColor = BoardColor;
		CubeClick61.transform.GetChild(2).GetChild(2).GetComponent<ParticleSystem>().startColor = BoardColor;

		CubeClick62.transform.GetChild(2).GetChild(1).GetComponent<ParticleSystem>().startColor = BoardColor;
		CubeClick62.transform.GetChild(2).GetChild(2).GetComponent<ParticleSystem>().startColor = BoardColor;

		CubeClick63.transform.GetChild(2).GetChild(1).GetComponent<ParticleSystem>().startColor = BoardColor;
		CubeClick63.transform.GetChild(2).GetChild(2).GetComponent<ParticleSystem>().startColor = BoardColor;

		CubeClick64.transform.GetChild(2).GetChild(1).GetComponent<ParticleSystem>().startColor = BoardColor;
		CubeClick64.transform.GetChild(2).GetChild(2).GetComponent<ParticleSystem>().startColor = BoardColor;

		CubeClick65.transform.GetChild(2).GetChild(1).GetComponent<ParticleSystem>().startColor = BoardColor;
		CubeClick65.transform.GetChild(2).GetChild(2).GetComponent<ParticleSystem>().startColor = BoardColor;

		CubeClick66.transform.GetChild(2).GetChild(1).GetComponent<ParticleSystem>().startColor = BoardColor;
		CubeClick66.transform.GetChild(2).GetChild(2).GetComponent<ParticleSystem>().startColor = BoardColor;

		CubeClick67.transform.GetChild(2).GetChild(1).GetComponent<ParticleSystem>().startColor = BoardColor;
		CubeClick67.transform.GetChild(2).GetChild(2).GetComponent<ParticleSystem>().startColor = BoardColor;
	
		CubeClick71.transform.GetChild(2).GetChild(1).GetComponent<ParticleSystem>().startColor = BoardColor;
		CubeClick71.transform.GetChild(2).GetChild(2).GetComponent<ParticleSystem>().startColor = BoardColor;

		CubeClick72.transform.GetChild(2).GetChild(1).GetComponent<ParticleSystem>().startColor = BoardColor;
		CubeClick72.transform.GetChild(2).GetChild(2).GetComponent<ParticleSystem>().startColor = BoardColor;

		CubeClick73.transform.GetChild(2).GetChild(1).GetComponent<ParticleSystem>().startColor = BoardColor;
		CubeClick73.transform.GetChild(2).GetChild(2).GetComponent<ParticleSystem>().startColor = BoardColor;

		CubeClick74.transform.GetChild(2).GetChild(1).GetComponent<ParticleSystem>().startColor = BoardColor;
		CubeClick74.transform.GetChild(2).GetChild(2).GetComponent<ParticleSystem>().startColor = BoardColor;

		CubeClick75.transform.GetChild(2).GetChild(1).GetComponent<ParticleSystem>().startColor = BoardColor;
		CubeClick75.transform.GetChild(2).GetChild(2).GetComponent<ParticleSystem>().startColor = BoardColor;

		CubeClick76.transform.GetChild(2).GetChild(1).GetComponent<ParticleSystem>().startColor = BoardColor;
		CubeClick76.transform.GetChild(2).GetChild(2).GetComponent<ParticleSystem>().startColor = BoardColor;

		CubeClick77.transform.GetChild(2).GetChild(1).GetComponent<ParticleSystem>().startColor = BoardColor;
		CubeClick77.transform.GetChild(2).GetChild(2).GetComponent<ParticleSystem>().startColor = BoardColor;
	}
}
