/*
 * Slides an object tagged PlataformaLado left and right between min and max and, on each new
 * contact with an object tagged Player, moves the player beside plataforma. OnCollisionEnter2D
 * sets taCima, and the next paraLado call uses it and clears it.
 */
using UnityEngine;

public class islandLado : MonoBehaviour {

	public float max;
	public float min;
	public float velocidade;
	public bool limite;
	public GameObject player;
	public GameObject plataforma;
	public bool taCima;


	// Use this for initialization
	void Start () {

	}
	
	// Update is called once per frame
	void Update () {



		if (this.gameObject.tag == "PlataformaLado") {
			paraLado ();
		}
	}

	void OnCollisionEnter2D (Collision2D col)
	{
		if (col.gameObject.tag == "Player") {
			taCima = true;
		}	
	}

	void paraLado ()
	{
		// Turnaround also happens at a bound reached exactly; between the bounds limite keeps its
		// last direction.
		if (!(transform.position.x > min))
		{
			limite = true;
		}
		if (!(transform.position.x < max)) 
			{
				limite = false;
			}

		if (limite == true) 
		{
			transform.Translate (velocidade * transform.right);
		}
		else 
		{
			transform.Translate (-velocidade * transform.right); 
		}
		if (taCima == true) 
		{
			// The player goes to plataforma's x, not this object's. Example: plataforma at x 5
			// puts the player at x 4.
			float otimo = plataforma.transform.position.x - 1;
			Vector3 pos = player.transform.position;
			pos.x = otimo;
			player.transform.position = pos;		

			if (Input.GetKey(KeyCode.D) || Input.GetKey (KeyCode.RightArrow)) {
				player.transform.Translate (velocidade * transform.right);
			} 
			taCima = false;
		}
	}
}
