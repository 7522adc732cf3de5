/*
 * Runs Cena frame by frame and checks the two island scripts: cima bounces between 0 and 1 in
 * steps of 0.25, lado between 0 and 2 in steps of 0.5, and each moves the player only after the
 * player touches it.
 */
using UnityEngine;
using Xunit;

public class IslandTests {

	[Fact]
	public void CimaTurnsAtBothBounds () {
		var cena = new Cena ();
		foreach (var y in new[] { 0.25f, 0.5f, 0.75f, 1, 0.75f, 0.5f, 0.25f, 0, 0.25f }) {
			cena.Frame ();
			Assert.Equal (y, cena.cima.transform.position.y);
		}
	}

	[Fact]
	public void CimaHoldsPlayerOnlyAfterItsTouch () {
		var cena = new Cena ();
		// Touched by some other object, so the player must stay at y 0.
		Cena.Mensagem (cena.cima, "OnCollisionEnter2D", new Collision2D { gameObject = new GameObject () });
		cena.Frame ();
		Assert.Equal (0, cena.player.transform.position.y);
		cena.Frame ("cima");
		for (int i = 0; i < 6; i++) {
			Assert.Equal (cena.cima.transform.position.y + 0.2f, cena.player.transform.position.y);
			cena.Frame ();
		}
	}

	[Fact]
	public void LadoSlidesOnlyWhenTagged () {
		var cena = new Cena ();
		foreach (var x in new[] { 0.5f, 1, 1.5f, 2, 1.5f, 1, 0.5f, 0, 0.5f }) {
			cena.Frame ();
			Assert.Equal (x, cena.lado.transform.position.x);
		}
		cena.lado.gameObject.tag = "Untagged";
		cena.Frame ();
		Assert.Equal (0.5f, cena.lado.transform.position.x);
	}

	[Fact]
	public void LadoPlacesPlayerOnTouch () {
		var cena = new Cena ();
		cena.Frame ("lado");
		Assert.Equal (-0.5f, cena.player.transform.position.x);
		cena.Frame ("D");
		Assert.Equal (-0.5f, cena.player.transform.position.x);
		// D alone moves nothing; touched with D or RightArrow held, the player lands on lado's x
		// from before that frame's slide, not 0.5 left of it as at the first frame.
		cena.Frame ("lado", "D");
		Assert.Equal (1, cena.player.transform.position.x);
		cena.Frame ("lado", "RightArrow");
		Assert.Equal (1.5f, cena.player.transform.position.x);
	}
}
