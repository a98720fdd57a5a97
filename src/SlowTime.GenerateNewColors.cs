/*
 * Recolours particle effects under 49 tile objects. Their field names end in two digits, each
 * digit from 1 to 7. All three random draws happen first and only set locals. The method then
 * makes three passes over the tiles in the same order, one pass per colour group. Each pass sets
 * 98 start colours, 294 in total. The chosen colours are not kept in any field, so afterwards they
 * exist only inside the particle systems. Every tile's hierarchy must already be in place when the
 * method runs, because each write walks it afresh.
 */
using UnityEngine;
public partial class SlowTime : MonoBehaviour {
	/// <summary>
	/// Draws one colour for each of the three groups per call and writes those same three to
	/// every tile, so after it returns all 49 tiles match each other. Each draw is independent with
	/// three options, giving 3 × 3 × 3 = 27 combinations at 1/27 each. The nine colours across the
	/// three groups are all different, so no two groups can ever show the same colour. A palette
	/// change that reuses a colour from another group would break that. Each call draws afresh, so
	/// any one group keeps its previous colour with chance 1/3. The start colour only affects
	/// particles emitted after the assignment; particles already alive keep the colour they were
	/// born with.
	/// </summary>
	private void GenerateNewColors(){
		// The first and second colours never keep this black, since one of the three branches
		// always assigns. For the third, option 2 assigns the same black, so that result cannot be
		// told apart from the start value.
		Color PossibleColor1 = new Color(0.0f,0.0f,0.0f);
		// Color is a value type, so each startColor assignment below receives its own copy.
		// Changing one of these locals after a write would not alter effects already set, and no
		// two effects share a colour object.
		Color PossibleColor2 = new Color(0.0f,0.0f,0.0f);
		// The three-argument Color constructor sets alpha to 1. Every colour this method can
		// choose, including the third group's black, is therefore fully opaque.
		Color PossibleColor3 = new Color(0.0f,0.0f,0.0f);
		// The integer overload of Random.Range excludes its upper bound, so this yields 0, 1 or 2,
		// each with chance 1/3. The three checks below therefore cover every result, and the black
		// start value never survives except as the third's own black option. Widening the range
		// without adding a branch would let the start value through. With an upper bound of 4, one
		// draw in four would stay black.
		int PossibleColorPicker = UnityEngine.Random.Range(0,3);
		// The three checks are separate if statements rather than an else-if chain, but the picker
		// holds one value, so only one of them can match. For example, a draw of 1 fails the first
		// test, assigns the second option and fails the third. The result is the same as an
		// else-if chain would give.
		if(PossibleColorPicker == 0){
			// Option 0 of the first group uses only the blue channel at full strength.
			PossibleColor1 = new Color(0.0f,0.0f,1.0f);
		}
		// This check fails for a draw of 0, so the blue set just above is not overwritten; only a
		// draw of 1 gets past it.
		if(PossibleColorPicker == 1){
			// Option 1 has green and blue at full strength and no red. It still differs from every
			// second-group option, even though its green channel matches the second group's option
			// 0.
			PossibleColor1 = new Color(0.0f, 1.0f, 1.0f);
		}
		if(PossibleColorPicker == 2){
			// Half intensity in every channel; this is the only first-group option that mixes equal
			// parts of red, green and blue.
			PossibleColor1 = new Color(0.5f,0.5f,0.5f);
		}
		// The same variable is reused for all three draws, and each draw replaces the last. When
		// Random is seeded, the values come out in the order first, second, third. Moving these
		// blocks around changes which colour each group gets for a given seed.
		PossibleColorPicker = UnityEngine.Random.Range(0,3);
		// This draw is independent of the first, so a first draw of 2 says nothing about it. For
		// example, the sequence 2, 0, 1 gives grey for the first group, green for the second, and
		// (1, 0.92, 0.016) for the third.
		if(PossibleColorPicker == 0){
			// Option 0 for the second group is pure green: full green channel, zero red and blue.
			PossibleColor2 = new Color(0.0f,1.0f,0.0f);
		}
		// Each branch builds a fresh Color; since Color is a struct, this creates no heap object.
		if(PossibleColorPicker == 1){
			// Option 1 combines full red and full blue with no green.
			PossibleColor2 = new Color(1.0f,0.0f,1.0f);
		}
		if(PossibleColorPicker == 2){
			// Option 2 is pure red. Across the second group's three options, every channel is
			// either 0 or 1, with no half values.
			PossibleColor2 = new Color(1.0f,0.0f,0.0f);
		}


		// All three Random.Range calls run before any tile is touched, so a call always takes
		// exactly three values from Unity's shared random state, even if a later write throws. The
		// full UnityEngine.Random name keeps the call unambiguous if a using for System is added,
		// since System also has a Random type.
		PossibleColorPicker = UnityEngine.Random.Range(0,3);
		// If two of these conditions could be true at once, the later assignment would win. Here
		// they test 0, 1 and 2, so they never overlap and their order does not matter.
		if(PossibleColorPicker == 0){
			// Option 0 sets every channel to full strength.
			PossibleColor3 = new Color(1.0f,1.0f,1.0f);
		}
		// This value depends only on the third draw, even though the same variable held the two
		// earlier draws.
		if(PossibleColorPicker == 1){
			// Option 1 is the only third-group colour with fractional channels: red is full, green
			// is 0.92 and blue is 0.016.
			PossibleColor3 = new Color(1.0f,0.92f,0.016f);
		}
		if(PossibleColorPicker == 2){
			// Option 2 zeroes every channel but keeps alpha at 1, so the start colour is opaque
			// black rather than transparent.
			PossibleColor3 = new Color(0.0f,0.0f,0.0f);
		}

		// Each tile must hold at least three children: index 0 takes the first colour, 1 the second
		// colour and 2 the third colour. Inside each of those, only grandchildren 1 and 2 are
		// coloured; grandchild 0 is left as it is. If a tile has too few children, GetChild
		// throws. If a grandchild has no ParticleSystem, GetComponent returns null and the
		// assignment throws. Either way the method stops at that line: effects set before it keep
		// their new colours and the rest keep their old ones.
		CubeClick11.transform.GetChild(0).GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor1;
		// Grandchild 2 receives the same colour as grandchild 1 under the same child, so within
		// one child the two coloured effects always match after the call.
		CubeClick11.transform.GetChild(0).GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor1;

		// Each tile's path is resolved again from its own field on every call, and nothing found
		// here is cached. A hierarchy change between calls is therefore picked up on the next
		// call. Each line costs two GetChild calls and one GetComponent call.
		CubeClick12.transform.GetChild(0).GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor1;
		CubeClick12.transform.GetChild(0).GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor1;

		CubeClick13.transform.GetChild(0).GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor1;
		CubeClick13.transform.GetChild(0).GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor1;

		CubeClick14.transform.GetChild(0).GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor1;
		// GetComponent returns the first ParticleSystem on the object it is called on. If that
		// object carried more than one, only the first would be recoloured.
		CubeClick14.transform.GetChild(0).GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor1;

		CubeClick15.transform.GetChild(0).GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor1;
		CubeClick15.transform.GetChild(0).GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor1;
	
		CubeClick16.transform.GetChild(0).GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor1;
		CubeClick16.transform.GetChild(0).GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor1;

		// Tile 17 ends the first row of seven. After these two lines the first group has set 14 of
		// its 98 start colours.
		CubeClick17.transform.GetChild(0).GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor1;
		CubeClick17.transform.GetChild(0).GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor1;

		// Second row of the first pass. When every line succeeds, the order of tiles has no effect
		// on the final colours. It only decides which tiles are already recoloured if a line
		// throws partway.
		CubeClick21.transform.GetChild(0).GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor1;
		CubeClick21.transform.GetChild(0).GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor1;

		// Accessing transform through a tile field that is unassigned or refers to a destroyed
		// object throws, and that stops the method here just like a missing child.
		CubeClick22.transform.GetChild(0).GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor1;
		CubeClick22.transform.GetChild(0).GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor1;

		CubeClick23.transform.GetChild(0).GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor1;
		CubeClick23.transform.GetChild(0).GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor1;

		CubeClick24.transform.GetChild(0).GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor1;
		CubeClick24.transform.GetChild(0).GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor1;

		CubeClick25.transform.GetChild(0).GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor1;
		CubeClick25.transform.GetChild(0).GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor1;

		CubeClick26.transform.GetChild(0).GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor1;
		CubeClick26.transform.GetChild(0).GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor1;

		CubeClick27.transform.GetChild(0).GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor1;
		CubeClick27.transform.GetChild(0).GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor1;
	
		// Third row. After row two, 28 first-group assignments are done; each row adds 14, seven
		// tiles times two grandchildren.
		CubeClick31.transform.GetChild(0).GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor1;
		CubeClick31.transform.GetChild(0).GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor1;

		CubeClick32.transform.GetChild(0).GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor1;
		CubeClick32.transform.GetChild(0).GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor1;

		CubeClick33.transform.GetChild(0).GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor1;
		CubeClick33.transform.GetChild(0).GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor1;

		// Inactive tiles are still recoloured, because GetChild and GetComponent also find
		// inactive children and components. A hidden tile shows the new colours once it is
		// enabled.
		CubeClick34.transform.GetChild(0).GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor1;
		CubeClick34.transform.GetChild(0).GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor1;

		CubeClick35.transform.GetChild(0).GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor1;
		CubeClick35.transform.GetChild(0).GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor1;

		CubeClick36.transform.GetChild(0).GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor1;
		CubeClick36.transform.GetChild(0).GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor1;

		CubeClick37.transform.GetChild(0).GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor1;
		CubeClick37.transform.GetChild(0).GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor1;
	
		// Fourth row. Row and column digits both run from 1 to 7, so the tile list has no gaps or
		// repeats: 7 × 7 = 49 distinct fields, each visited once per pass.
		CubeClick41.transform.GetChild(0).GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor1;
		CubeClick41.transform.GetChild(0).GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor1;

		CubeClick42.transform.GetChild(0).GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor1;
		CubeClick42.transform.GetChild(0).GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor1;

		CubeClick43.transform.GetChild(0).GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor1;
		// Over the whole method the repeated chains amount to 588 GetChild calls and 294
		// GetComponent calls per call.
		CubeClick43.transform.GetChild(0).GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor1;

		CubeClick44.transform.GetChild(0).GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor1;
		CubeClick44.transform.GetChild(0).GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor1;

		CubeClick45.transform.GetChild(0).GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor1;
		CubeClick45.transform.GetChild(0).GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor1;

		CubeClick46.transform.GetChild(0).GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor1;
		CubeClick46.transform.GetChild(0).GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor1;

		CubeClick47.transform.GetChild(0).GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor1;
		CubeClick47.transform.GetChild(0).GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor1;
	
		// Reaching this line means rows one to four, 56 assignments, succeeded. A throw here
		// leaves those 56 effects with the new first colour and the other 42 first-group effects
		// with the old one.
		CubeClick51.transform.GetChild(0).GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor1;
		CubeClick51.transform.GetChild(0).GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor1;

		CubeClick52.transform.GetChild(0).GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor1;
		CubeClick52.transform.GetChild(0).GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor1;

		CubeClick53.transform.GetChild(0).GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor1;
		CubeClick53.transform.GetChild(0).GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor1;

		CubeClick54.transform.GetChild(0).GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor1;
		CubeClick54.transform.GetChild(0).GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor1;

		CubeClick55.transform.GetChild(0).GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor1;
		CubeClick55.transform.GetChild(0).GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor1;

		CubeClick56.transform.GetChild(0).GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor1;
		CubeClick56.transform.GetChild(0).GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor1;

		CubeClick57.transform.GetChild(0).GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor1;
		CubeClick57.transform.GetChild(0).GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor1;
	
		// Sixth row. Every line in this pass writes the same value. Two tiles showing different
		// first-group start colours after a call can only mean the call stopped early or they were
		// changed afterwards.
		CubeClick61.transform.GetChild(0).GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor1;
		CubeClick61.transform.GetChild(0).GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor1;

		CubeClick62.transform.GetChild(0).GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor1;
		CubeClick62.transform.GetChild(0).GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor1;

		CubeClick63.transform.GetChild(0).GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor1;
		CubeClick63.transform.GetChild(0).GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor1;

		CubeClick64.transform.GetChild(0).GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor1;
		CubeClick64.transform.GetChild(0).GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor1;

		CubeClick65.transform.GetChild(0).GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor1;
		CubeClick65.transform.GetChild(0).GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor1;

		CubeClick66.transform.GetChild(0).GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor1;
		CubeClick66.transform.GetChild(0).GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor1;

		CubeClick67.transform.GetChild(0).GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor1;
		CubeClick67.transform.GetChild(0).GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor1;
	
		// Seventh row; after its fourteen lines the first pass reaches 98 assignments.
		CubeClick71.transform.GetChild(0).GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor1;
		CubeClick71.transform.GetChild(0).GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor1;

		CubeClick72.transform.GetChild(0).GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor1;
		CubeClick72.transform.GetChild(0).GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor1;

		CubeClick73.transform.GetChild(0).GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor1;
		CubeClick73.transform.GetChild(0).GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor1;

		CubeClick74.transform.GetChild(0).GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor1;
		CubeClick74.transform.GetChild(0).GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor1;

		CubeClick75.transform.GetChild(0).GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor1;
		CubeClick75.transform.GetChild(0).GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor1;

		CubeClick76.transform.GetChild(0).GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor1;
		CubeClick76.transform.GetChild(0).GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor1;

		// Tile 77 closes the first group. Its two lines are the last ones to use the first
		// colour.
		CubeClick77.transform.GetChild(0).GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor1;

		CubeClick77.transform.GetChild(0).GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor1;
	
		// Second-group effects sit under child 1 of each tile. The grandchildren coloured are again
		// 1 and 2, in the same tile order as the first group.
		CubeClick11.transform.GetChild(1).GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor2;
		// The second pass repeats the first pass's tile order. A failure at this tile therefore
		// leaves all 98 first-group effects new and all second-group effects old.
		CubeClick11.transform.GetChild(1).GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor2;

		CubeClick12.transform.GetChild(1).GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor2;
		CubeClick12.transform.GetChild(1).GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor2;

		CubeClick13.transform.GetChild(1).GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor2;
		CubeClick13.transform.GetChild(1).GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor2;

		CubeClick14.transform.GetChild(1).GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor2;
		CubeClick14.transform.GetChild(1).GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor2;

		CubeClick15.transform.GetChild(1).GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor2;
		CubeClick15.transform.GetChild(1).GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor2;

		CubeClick16.transform.GetChild(1).GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor2;
		CubeClick16.transform.GetChild(1).GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor2;

		CubeClick17.transform.GetChild(1).GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor2;
		CubeClick17.transform.GetChild(1).GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor2;
	
		// Second row of the second pass. Index 1 must exist among each tile's children, so a tile
		// that passed the first pass can still fail here if it has only one child.
		CubeClick21.transform.GetChild(1).GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor2;
		CubeClick21.transform.GetChild(1).GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor2;

		CubeClick22.transform.GetChild(1).GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor2;
		CubeClick22.transform.GetChild(1).GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor2;

		CubeClick23.transform.GetChild(1).GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor2;
		CubeClick23.transform.GetChild(1).GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor2;

		CubeClick24.transform.GetChild(1).GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor2;
		CubeClick24.transform.GetChild(1).GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor2;

		CubeClick25.transform.GetChild(1).GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor2;
		CubeClick25.transform.GetChild(1).GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor2;

		CubeClick26.transform.GetChild(1).GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor2;
		CubeClick26.transform.GetChild(1).GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor2;

		CubeClick27.transform.GetChild(1).GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor2;
		CubeClick27.transform.GetChild(1).GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor2;
	
		// Third row. A tile whose child 1 has only two grandchildren fails on its grandchild-2
		// line, after grandchild 1 has already taken the new colour.
		CubeClick31.transform.GetChild(1).GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor2;
		CubeClick31.transform.GetChild(1).GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor2;

		CubeClick32.transform.GetChild(1).GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor2;
		CubeClick32.transform.GetChild(1).GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor2;

		CubeClick33.transform.GetChild(1).GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor2;
		CubeClick33.transform.GetChild(1).GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor2;

		CubeClick34.transform.GetChild(1).GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor2;
		CubeClick34.transform.GetChild(1).GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor2;

		CubeClick35.transform.GetChild(1).GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor2;
		CubeClick35.transform.GetChild(1).GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor2;

		CubeClick36.transform.GetChild(1).GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor2;
		CubeClick36.transform.GetChild(1).GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor2;

		CubeClick37.transform.GetChild(1).GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor2;
		CubeClick37.transform.GetChild(1).GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor2;
	
		// Fourth row. At this point the second pass has done 42 of its 98 assignments, 140
		// counting the first pass.
		CubeClick41.transform.GetChild(1).GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor2;
		CubeClick41.transform.GetChild(1).GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor2;

		CubeClick42.transform.GetChild(1).GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor2;
		CubeClick42.transform.GetChild(1).GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor2;

		CubeClick43.transform.GetChild(1).GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor2;
		CubeClick43.transform.GetChild(1).GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor2;

		CubeClick44.transform.GetChild(1).GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor2;
		CubeClick44.transform.GetChild(1).GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor2;

		CubeClick45.transform.GetChild(1).GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor2;
		CubeClick45.transform.GetChild(1).GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor2;

		CubeClick46.transform.GetChild(1).GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor2;
		CubeClick46.transform.GetChild(1).GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor2;

		// Tiles whose digits include 1 or 7 are handled exactly like the others; the method makes
		// no choice based on a tile's position.
		CubeClick47.transform.GetChild(1).GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor2;
		CubeClick47.transform.GetChild(1).GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor2;
	
		// Fifth row of the second pass. The running count is 154 before this row and 168 after it.
		CubeClick51.transform.GetChild(1).GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor2;
		CubeClick51.transform.GetChild(1).GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor2;

		CubeClick52.transform.GetChild(1).GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor2;
		CubeClick52.transform.GetChild(1).GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor2;

		CubeClick53.transform.GetChild(1).GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor2;
		CubeClick53.transform.GetChild(1).GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor2;

		CubeClick54.transform.GetChild(1).GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor2;
		CubeClick54.transform.GetChild(1).GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor2;

		CubeClick55.transform.GetChild(1).GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor2;
		CubeClick55.transform.GetChild(1).GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor2;

		CubeClick56.transform.GetChild(1).GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor2;
		CubeClick56.transform.GetChild(1).GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor2;

		CubeClick57.transform.GetChild(1).GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor2;
		CubeClick57.transform.GetChild(1).GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor2;
	
		// Sixth row; 168 assignments precede it and 182 follow it. The tile fields are only read,
		// never reassigned, so this method cannot change which objects later passes visit.
		CubeClick61.transform.GetChild(1).GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor2;
		CubeClick61.transform.GetChild(1).GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor2;

		CubeClick62.transform.GetChild(1).GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor2;
		CubeClick62.transform.GetChild(1).GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor2;

		CubeClick63.transform.GetChild(1).GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor2;
		CubeClick63.transform.GetChild(1).GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor2;

		CubeClick64.transform.GetChild(1).GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor2;
		CubeClick64.transform.GetChild(1).GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor2;

		CubeClick65.transform.GetChild(1).GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor2;
		CubeClick65.transform.GetChild(1).GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor2;

		CubeClick66.transform.GetChild(1).GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor2;
		CubeClick66.transform.GetChild(1).GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor2;

		CubeClick67.transform.GetChild(1).GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor2;
		CubeClick67.transform.GetChild(1).GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor2;
	
		// Seventh row of the second pass. Every second-group write comes after every first-group
		// write. A call that stops anywhere in this pass leaves every first-group effect new and
		// second-group effects new only up to the failure, never the reverse.
		CubeClick71.transform.GetChild(1).GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor2;
		CubeClick71.transform.GetChild(1).GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor2;

		CubeClick72.transform.GetChild(1).GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor2;
		CubeClick72.transform.GetChild(1).GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor2;

		CubeClick73.transform.GetChild(1).GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor2;
		CubeClick73.transform.GetChild(1).GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor2;

		CubeClick74.transform.GetChild(1).GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor2;
		CubeClick74.transform.GetChild(1).GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor2;

		CubeClick75.transform.GetChild(1).GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor2;
		CubeClick75.transform.GetChild(1).GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor2;

		CubeClick76.transform.GetChild(1).GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor2;
		CubeClick76.transform.GetChild(1).GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor2;

		CubeClick77.transform.GetChild(1).GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor2;
		// Last second-group line; once it runs, 196 of the 294 assignments are complete.
		CubeClick77.transform.GetChild(1).GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor2;
		// Third-group effects sit under child 2 of each tile. This group follows the last
		// second-group line directly, without a blank line, but it starts the third pass over all
		// 49 tiles.
		CubeClick11.transform.GetChild(2).GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor3;
		// The third pass writes the only group colour that can be black. Its 98 lines bring the
		// total to 294.
		CubeClick11.transform.GetChild(2).GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor3;

		CubeClick12.transform.GetChild(2).GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor3;
		CubeClick12.transform.GetChild(2).GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor3;

		CubeClick13.transform.GetChild(2).GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor3;
		CubeClick13.transform.GetChild(2).GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor3;

		CubeClick14.transform.GetChild(2).GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor3;
		CubeClick14.transform.GetChild(2).GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor3;

		CubeClick15.transform.GetChild(2).GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor3;
		CubeClick15.transform.GetChild(2).GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor3;

		CubeClick16.transform.GetChild(2).GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor3;
		CubeClick16.transform.GetChild(2).GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor3;

		CubeClick17.transform.GetChild(2).GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor3;
		CubeClick17.transform.GetChild(2).GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor3;
	
		// Second row of the third pass. The running count reaches 210 before this row and 224
		// after it.
		CubeClick21.transform.GetChild(2).GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor3;
		CubeClick21.transform.GetChild(2).GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor3;

		CubeClick22.transform.GetChild(2).GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor3;
		CubeClick22.transform.GetChild(2).GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor3;

		CubeClick23.transform.GetChild(2).GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor3;
		CubeClick23.transform.GetChild(2).GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor3;

		// The method has no awaits or yields, so the whole recolouring runs within one synchronous
		// call. No frame is drawn between the writes of a pair or between passes.
		CubeClick24.transform.GetChild(2).GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor3;
		CubeClick24.transform.GetChild(2).GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor3;

		CubeClick25.transform.GetChild(2).GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor3;
		CubeClick25.transform.GetChild(2).GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor3;

		CubeClick26.transform.GetChild(2).GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor3;
		CubeClick26.transform.GetChild(2).GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor3;

		CubeClick27.transform.GetChild(2).GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor3;
		CubeClick27.transform.GetChild(2).GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor3;
	
		// Third row. A failure here leaves the first and second groups fully recoloured and the
		// third group mixed: new on the tiles before this point and old on the rest.
		CubeClick31.transform.GetChild(2).GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor3;
		CubeClick31.transform.GetChild(2).GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor3;

		CubeClick32.transform.GetChild(2).GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor3;
		CubeClick32.transform.GetChild(2).GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor3;

		CubeClick33.transform.GetChild(2).GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor3;
		CubeClick33.transform.GetChild(2).GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor3;

		CubeClick34.transform.GetChild(2).GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor3;
		CubeClick34.transform.GetChild(2).GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor3;

		CubeClick35.transform.GetChild(2).GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor3;
		CubeClick35.transform.GetChild(2).GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor3;

		CubeClick36.transform.GetChild(2).GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor3;
		CubeClick36.transform.GetChild(2).GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor3;

		CubeClick37.transform.GetChild(2).GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor3;
		CubeClick37.transform.GetChild(2).GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor3;
	
		// Fourth row; 238 assignments precede it. With 27 equally likely colour sets, a call has a
		// 1-in-27 chance of drawing exactly the previous call's colours. In that case these writes
		// change nothing visible.
		CubeClick41.transform.GetChild(2).GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor3;
		CubeClick41.transform.GetChild(2).GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor3;

		CubeClick42.transform.GetChild(2).GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor3;
		CubeClick42.transform.GetChild(2).GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor3;

		CubeClick43.transform.GetChild(2).GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor3;
		CubeClick43.transform.GetChild(2).GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor3;

		CubeClick44.transform.GetChild(2).GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor3;
		CubeClick44.transform.GetChild(2).GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor3;

		CubeClick45.transform.GetChild(2).GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor3;
		CubeClick45.transform.GetChild(2).GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor3;

		CubeClick46.transform.GetChild(2).GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor3;
		CubeClick46.transform.GetChild(2).GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor3;

		CubeClick47.transform.GetChild(2).GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor3;
		CubeClick47.transform.GetChild(2).GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor3;
	
		// Fifth row; 252 assignments precede it and 266 follow it.
		CubeClick51.transform.GetChild(2).GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor3;
		CubeClick51.transform.GetChild(2).GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor3;

		CubeClick52.transform.GetChild(2).GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor3;
		CubeClick52.transform.GetChild(2).GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor3;

		CubeClick53.transform.GetChild(2).GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor3;
		CubeClick53.transform.GetChild(2).GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor3;

		CubeClick54.transform.GetChild(2).GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor3;
		CubeClick54.transform.GetChild(2).GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor3;

		CubeClick55.transform.GetChild(2).GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor3;
		CubeClick55.transform.GetChild(2).GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor3;

		CubeClick56.transform.GetChild(2).GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor3;
		CubeClick56.transform.GetChild(2).GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor3;

		CubeClick57.transform.GetChild(2).GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor3;
		CubeClick57.transform.GetChild(2).GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor3;
	
		// Sixth row; 266 assignments precede it. The same grandchild indices, 1 and 2, are used in
		// all three passes, so one layout serves every child of a tile.
		CubeClick61.transform.GetChild(2).GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor3;
		CubeClick61.transform.GetChild(2).GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor3;

		CubeClick62.transform.GetChild(2).GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor3;
		CubeClick62.transform.GetChild(2).GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor3;

		CubeClick63.transform.GetChild(2).GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor3;
		CubeClick63.transform.GetChild(2).GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor3;

		CubeClick64.transform.GetChild(2).GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor3;
		CubeClick64.transform.GetChild(2).GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor3;

		CubeClick65.transform.GetChild(2).GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor3;
		CubeClick65.transform.GetChild(2).GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor3;

		CubeClick66.transform.GetChild(2).GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor3;
		CubeClick66.transform.GetChild(2).GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor3;

		CubeClick67.transform.GetChild(2).GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor3;
		CubeClick67.transform.GetChild(2).GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor3;
	
		// Seventh row of the third pass; its fourteen lines take the count from 280 to 294.
		CubeClick71.transform.GetChild(2).GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor3;
		CubeClick71.transform.GetChild(2).GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor3;

		CubeClick72.transform.GetChild(2).GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor3;
		CubeClick72.transform.GetChild(2).GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor3;

		CubeClick73.transform.GetChild(2).GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor3;
		CubeClick73.transform.GetChild(2).GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor3;

		CubeClick74.transform.GetChild(2).GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor3;
		CubeClick74.transform.GetChild(2).GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor3;

		CubeClick75.transform.GetChild(2).GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor3;
		CubeClick75.transform.GetChild(2).GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor3;

		CubeClick76.transform.GetChild(2).GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor3;
		CubeClick76.transform.GetChild(2).GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor3;

		// Tile 77's third-group pair is the final write of the call. Nothing follows it, so no
		// state beyond these 294 start colours changes.
		CubeClick77.transform.GetChild(2).GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor3;
		// The 294th assignment. Reaching this line means every earlier lookup in the method
		// succeeded.
		CubeClick77.transform.GetChild(2).GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor3;
	}
}
