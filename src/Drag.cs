/*
 * Makes a 2D sprite draggable with the mouse and turns its drops into game steps, chosen by the
 * object's name and the loaded scene's build index. A press records the grip offset and the start
 * position. A drag moves the object every frame and tests its position against the renderer bounds
 * of named target objects. A release puts the object back where the press found it. When a drag
 * reaches its target, the code calls a method on that scene's controller object, and often snaps
 * the piece into place and removes this component so the release reset no longer applies to it.
 * The wire puzzle on the object named wiresBase runs on press and release instead, arming and
 * completing colours through flags on GameManager.Instance, and each handler ends by raising its
 * own event.
 */
using UnityEngine;




/// <summary>
/// OnMouseDown, OnMouseDrag and OnMouseUp are only sent to objects that have a collider, so a
/// BoxCollider2D is forced onto the object, and its shape is the area the player has to click.
/// </summary>
[RequireComponent(typeof (BoxCollider2D))]


public class Drag : MonoBehaviour {


	public GameObject Rect1; 


	/// <summary>
	/// Only the z component is read: it is passed as the depth to every ScreenToWorldPoint call in
	/// this class. With an orthographic main camera, that depth changes only the z of the result,
	/// not x or y.
	/// </summary>
	private Vector3 screenPoint;

	/// <summary>
	/// Holds the gap between the object's position and the pointer's world point at press time, and
	/// is added back on each drag frame so the object keeps the spot where it was grabbed. For
	/// example, an object at (1, 2) pressed with the pointer at (0.5, 2.5) gives (0.5, -0.5), and a
	/// later pointer at (3, 0) moves the object to (3.5, -0.5).
	/// </summary>
	private Vector3 offset;

	/// <summary>
	/// Holds the position at press time, written in OnMouseDown and restored in OnMouseUp so that
	/// every drop that does not consume the piece puts it back. Because it is static, all Drag
	/// instances share this one slot and the latest press overwrites it, so this pairing assumes
	/// one drag at a time.
	/// </summary>
	public static Vector2 setPosOnUP;

	/// <summary>
	/// Raised at the end of OnMouseDown, after all the scene-specific press handling, and only if
	/// something has subscribed.
	/// </summary>
	public event System.Action ActionDownEvent;

	/// <summary>
	/// Raised once per OnMouseDrag frame after all hit tests. It still fires on the frame where
	/// this component has just been destroyed, because Destroy takes effect only after the current
	/// frame's callbacks.
	/// </summary>
	public event System.Action ActionMoveEvent;

	/// <summary>
	/// Raised at the end of OnMouseUp, after the position reset and the wire checks.
	/// </summary>
	public event System.Action ActionUpEvent;



	/// <summary>
	/// Runs once when a press starts over this object's collider. It captures the grip offset and
	/// the start position, and calls the scene controller's downArrow with fixed coordinates for
	/// the pressed tool in scenes 1 to 3. For wiresBase, it arms the wire colour whose start
	/// rectangle lies under the pointer.
	/// </summary>
	void OnMouseDown() {

		// This must be set on press, because OnMouseDrag adds the offset to the pointer on every
		// frame that follows.
		offset = gameObject.transform.position - Camera.main.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPoint.z));
		
		
		Vector3 objectPos = new Vector3(Input.mousePosition.x, Input.mousePosition.y,screenPoint.z);
		
		// No offset is added here, unlike in OnMouseDrag, so the wire tests below check the
		// pointer itself rather than the object's pivot.
		Vector3 pos_move = Camera.main.ScreenToWorldPoint(objectPos);
		
		// Saved so that OnMouseUp can return the object here. Pieces consumed during the drag lose
		// this component first, so they never get that reset.
		setPosOnUP = gameObject.transform.position ;
		
		
		//1st_Scene
		if(Application.loadedLevel==1 && gameObject.name=="bursh" )
		{
			// Only the object named bursh in scene 1 makes this call, and it passes the same fixed
			// coordinates on every press. GameObject.Find looks up the controller by name each
			// time, so an object named 1st_Scene has to exist in that scene.
			GameObject.Find("1st_Scene").GetComponent<First_Scene>().downArrow(-4.397835f,-0.7478051f);	
		}
					
		//2nd_Scene
		if(Application.loadedLevel==2 )
		{
			// Scene 2 has two pressable tools, and each passes its own fixed pair of coordinates
			// to Second_Scene.downArrow.
			if(gameObject.name=="repairTool1" )
			{
				GameObject.Find("2nd_Scene").GetComponent<Second_Scene>().downArrow(1.954762f,-1.046397f);
			}
			
			if(gameObject.name=="cloth" )
			{
				GameObject.Find("2nd_Scene").GetComponent<Second_Scene>().downArrow(-0.8330195f,-0.0296762f);
			}
		}

		//3rd_Scene
		if(Application.loadedLevel==3)
		{
			// Scene 3 does the same for its two tools through Third_Script.downArrow.
			if(gameObject.name=="repairTool1" )
			{
				GameObject.Find("3rd_Scene").GetComponent<Third_Script>().downArrow(-1.41385f,-0.677709f);
			}
			if(gameObject.name=="repairTool2"  )
			{
				GameObject.Find("3rd_Scene").GetComponent<Third_Script>().downArrow(1.432481f,0.6689426f);
			}
		}

		//level4 wireRepairing
		
		if(transform.name=="wiresBase")
		{
			// wireTouched makes the five colour checks exclusive. Once one wire is armed, the
			// later checks are skipped, so at most one colour is armed per press even where the
			// rectangles overlap.
			bool wireTouched = false;

			// The hit test compares against the renderer's world-space bounds, on x and y only,
			// with strict comparisons. With bounds from (-1, -1) to (1, 1), a pointer at (0.5,
			// 0.2) is inside, but one at (1, 0) is not, because 1 < 1 fails. Every named object
			// must exist in the loaded scene, since a null from GameObject.Find would make the
			// renderer access throw.
			if(pos_move.x > GameObject.Find("black1Rect").renderer.bounds.min.x)
			{
				if(pos_move.x < GameObject.Find("black1Rect").renderer.bounds.max.x)
				{
					if(pos_move.y > GameObject.Find("black1Rect").renderer.bounds.min.y)
					{
						if(pos_move.y < GameObject.Find("black1Rect").renderer.bounds.max.y)
						{
							// A colour that is already joined is never armed again. The done flags
							// are set only in OnMouseUp.
							if(!GameManager.Instance.isBlackWireDone)
							{
								GameObject.Find("electricitySound2").audio.Play();
								// Arms black. OnMouseUp completes the joint only if this flag is
								// still set when the release lands on black2Rect, and it clears
								// every armed flag afterwards.
								GameManager.Instance.isBlackWire=true;
								// The spark image is shown by scaling it up to 0.25 here and
								// hidden by scaling it to zero in OnMouseUp.
								GameObject.Find("electricityImage").transform.localScale=new Vector3(0.25f,0.25f,1f);
								
								GameObject.Find("electricityImage").GetComponent<tk2dSpriteAnimator>().Play();
								
								// The pointer's world-space position is written into
								// localPosition. That places the spark under the pointer only when
								// the image's parent has no offset, rotation or scale.
								GameObject.Find("electricityImage").transform.localPosition =new Vector3(pos_move.x,pos_move.y,1f);
								
								wireTouched = true;
							}
						}
					}
				}
			}

			// Blue follows the same steps as black with its own rectangle and flags. The
			// wireTouched guard skips it once black has been armed on this press.
			if(!wireTouched && pos_move.x > GameObject.Find("blue1Rect").renderer.bounds.min.x)
			{
				if(pos_move.x < GameObject.Find("blue1Rect").renderer.bounds.max.x)
				{
					if(pos_move.y > GameObject.Find("blue1Rect").renderer.bounds.min.y)
					{
						if(pos_move.y < GameObject.Find("blue1Rect").renderer.bounds.max.y)
						{
							if(!GameManager.Instance.isBlueWireDone)
							{
								GameObject.Find("electricitySound2").audio.Play();
								GameManager.Instance.isBlueWire=true;
								GameObject.Find("electricityImage").transform.localScale=new Vector3(0.25f,0.25f,1f);
								
								GameObject.Find("electricityImage").GetComponent<tk2dSpriteAnimator>().Play();
								
								GameObject.Find("electricityImage").transform.localPosition =new Vector3(pos_move.x,pos_move.y,1f);

								wireTouched = true;
							}
						}
					}
				}
			}


			// Green reads its done flag as isGreenwireDone and sets its armed flag as isGreenWire.
			// Both names must match the GameManager fields exactly as written.
			if(!wireTouched && pos_move.x > GameObject.Find("green1Rect").renderer.bounds.min.x)
			{
				if(pos_move.x < GameObject.Find("green1Rect").renderer.bounds.max.x)
				{
					if(pos_move.y > GameObject.Find("green1Rect").renderer.bounds.min.y)
					{
						if(pos_move.y < GameObject.Find("green1Rect").renderer.bounds.max.y)
						{
							if(!GameManager.Instance.isGreenwireDone)
							{
								GameObject.Find("electricitySound2").audio.Play();
								GameManager.Instance.isGreenWire=true;
								GameObject.Find("electricityImage").transform.localScale=new Vector3(0.25f,0.25f,1f);
								
								GameObject.Find("electricityImage").GetComponent<tk2dSpriteAnimator>().Play();
								
								GameObject.Find("electricityImage").transform.localPosition =new Vector3(pos_move.x,pos_move.y,1f);

								wireTouched = true;
							}
						}
					}
				}
			}

					// Red follows the same steps, and it is skipped if any earlier colour was
					// armed on this press.
					if(!wireTouched && pos_move.x > GameObject.Find("red1Rect").renderer.bounds.min.x)
					{
						if(pos_move.x < GameObject.Find("red1Rect").renderer.bounds.max.x)
						{
							if(pos_move.y > GameObject.Find("red1Rect").renderer.bounds.min.y)
							{
								if(pos_move.y < GameObject.Find("red1Rect").renderer.bounds.max.y)
								{
									if(!GameManager.Instance.isRedWireDone)
									{
										GameObject.Find("electricitySound2").audio.Play();
										GameManager.Instance.isRedWire=true;
										GameObject.Find("electricityImage").transform.localScale=new Vector3(0.25f,0.25f,1f);
										
										GameObject.Find("electricityImage").GetComponent<tk2dSpriteAnimator>().Play();
										
										GameObject.Find("electricityImage").transform.localPosition =new Vector3(pos_move.x,pos_move.y,1f);

										wireTouched = true;
									}
								}
							}
						}
					}
					
						// Yellow is tested last and does not set wireTouched, because no check
						// follows it.
						if(!wireTouched && pos_move.x > GameObject.Find("yellow1Rect").renderer.bounds.min.x)
						{
							if(pos_move.x < GameObject.Find("yellow1Rect").renderer.bounds.max.x)
							{
								if(pos_move.y > GameObject.Find("yellow1Rect").renderer.bounds.min.y)
								{
									if(pos_move.y < GameObject.Find("yellow1Rect").renderer.bounds.max.y)
									{
										if(!GameManager.Instance.isYellowWireDone)
										{
											GameObject.Find("electricitySound2").audio.Play();
											GameManager.Instance.isYellowWire=true;
											GameObject.Find("electricityImage").transform.localScale=new Vector3(0.25f,0.25f,1f);
											
											GameObject.Find("electricityImage").GetComponent<tk2dSpriteAnimator>().Play();
											
											GameObject.Find("electricityImage").transform.localPosition =new Vector3(pos_move.x,pos_move.y,1f);
										}
									}
								}
							}
						}
		}

		// Listeners run after the wire flags and setPosOnUP have been updated for this press.
		if (ActionDownEvent != null)
		
		{
			
			ActionDownEvent.Invoke();
			
		}

	}

	
	/// <summary>
	/// Called on every frame while the button stays held after a press on this object, so every hit
	/// test below repeats each frame. Targets that call their controller without removing this
	/// component call it again on every frame the position stays inside.
	/// </summary>
	void OnMouseDrag() {

		Vector3 objectPos = new Vector3(Input.mousePosition.x, Input.mousePosition.y,screenPoint.z);

		

		// This is the object's new pivot position, not the pointer, because the grip offset is
		// added. All drag hit tests below therefore check where the object is, not where the
		// cursor is.
		Vector3 pos_move = Camera.main.ScreenToWorldPoint(objectPos) + offset;

		
		// wiresBase never moves, and its drag is resolved only by the pointer tests in OnMouseDown
		// and OnMouseUp.
		if(transform.name!="wiresBase")
		{
		gameObject.transform.position =pos_move;
		}
		// level one events
		if(Application.loadedLevel==1 )
		{

			// The thing8Rect and thing9Rect checks for bursh1 are two separate ifs, so both run
			// every frame and the wiper sound check happens twice.
			if(gameObject.name=="bursh1" )
			{


			// AudioSource.Play restarts a clip that is already playing, so this isPlaying guard
			// keeps the sound from restarting on every drag frame.
			if(!GameObject.Find("wipperSound").audio.isPlaying)
			{

			GameObject.Find("wipperSound").audio.Play();

			}

		
					if(pos_move.x > GameObject.Find("thing8Rect").renderer.bounds.min.x)
					{
						
						if(pos_move.x < GameObject.Find("thing8Rect").renderer.bounds.max.x)
						{
						
							if(pos_move.y > GameObject.Find("thing8Rect").renderer.bounds.min.y)
							{
								
								if(pos_move.y < GameObject.Find("thing8Rect").renderer.bounds.max.y)
								{
									// An alpha of 0 hides the Arrow sprite without disabling its
									// object.
									GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
									
								
									
									// The particle effect is started only when idle, so staying
									// inside the rectangle does not restart it. Things1 is still
									// called on every such frame.
									if(!GameObject.Find("floorWaterParticle").particleSystem.isPlaying)
									{
										
										GameObject.Find("floorWaterParticle").particleSystem.Play();
										
									}
									
									GameObject.Find("1st_Scene").GetComponent<First_Scene>().Things1();
								}
							}
						}
					}
			}


	// This is a second area for the same tool: thing9Rect drives floorWaterParticle2 and
	// First_Scene.Things2.
	if(gameObject.name=="bursh1" )
			{

				if(!GameObject.Find("wipperSound").audio.isPlaying)
				{
				
				GameObject.Find("wipperSound").audio.Play();
				
				}
		
				if(pos_move.x > GameObject.Find("thing9Rect").renderer.bounds.min.x)
				{

					
					if(pos_move.x < GameObject.Find("thing9Rect").renderer.bounds.max.x)
					{
						
						if(pos_move.y > GameObject.Find("thing9Rect").renderer.bounds.min.y)
						{
							
							if(pos_move.y < GameObject.Find("thing9Rect").renderer.bounds.max.y)
							{
								GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
								
								
								
								if(!GameObject.Find("floorWaterParticle2").particleSystem.isPlaying)
								{
									
									GameObject.Find("floorWaterParticle2").particleSystem.Play();
									
								}
								
								GameObject.Find("1st_Scene").GetComponent<First_Scene>().Things2();

							}
						}
					}
				}
			}



			// The bursh tool has four independent areas, crash1 to crash4, each with its own
			// particle object and First_Scene method. Because they are separate ifs, a position
			// inside overlapping areas triggers all of them on the same frame.
			if(gameObject.name=="bursh"  )
			{
	if(!GameObject.Find("crashSound").audio.isPlaying)
				{		
				
				GameObject.Find("crashSound").audio.Play();
				}

	
				if(pos_move.x > GameObject.Find("crash1").renderer.bounds.min.x)
				{
					
					if(pos_move.x < GameObject.Find("crash1").renderer.bounds.max.x)
					{
						
						if(pos_move.y > GameObject.Find("crash1").renderer.bounds.min.y)
						{
							
							
							if(pos_move.y < GameObject.Find("crash1").renderer.bounds.max.y)
							{
								GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
								
								if(!GameObject.Find("crash1Particle").particleSystem.isPlaying)
								{
									// A sorting order of 50 draws the particles above sprites with
									// lower sorting orders on the same sorting layer.
									GameObject.Find("crash1Particle").renderer.sortingOrder=50;
									
									GameObject.Find("crash1Particle").particleSystem.Play();
									
								}
								
								// Called on every drag frame while the tool's position is inside
								// crash1.
								GameObject.Find("1st_Scene").GetComponent<First_Scene>().Crash1();
								
							}
						}
					}
				}


			}


			
			if(gameObject.name=="bursh"  )
			{


			if(!GameObject.Find("crashSound").audio.isPlaying)
			{		
			
			GameObject.Find("crashSound").audio.Play();
			}

			
				if(pos_move.x > GameObject.Find("crash2").renderer.bounds.min.x)
				{
					
					if(pos_move.x < GameObject.Find("crash2").renderer.bounds.max.x)
					{
						
						if(pos_move.y > GameObject.Find("crash2").renderer.bounds.min.y)
						{
							
						
							if(pos_move.y < GameObject.Find("crash2").renderer.bounds.max.y)
							{
								// Unlike the crash1 area, the crash2, crash3 and crash4 areas
								// leave the Arrow sprite's colour unchanged.
								if(!GameObject.Find("crash1Particle1").particleSystem.isPlaying)
								{
									GameObject.Find("crash1Particle1").renderer.sortingOrder=50;
									
									GameObject.Find("crash1Particle1").particleSystem.Play();
									
								}
								
								GameObject.Find("1st_Scene").GetComponent<First_Scene>().Crash2();
								
							}
						}
					}
				}
			}


			
			if(gameObject.name=="bursh"  )
			{

				if(!GameObject.Find("crashSound").audio.isPlaying)
				{		
				
				GameObject.Find("crashSound").audio.Play();
				}

				
				if(pos_move.x > GameObject.Find("crash3").renderer.bounds.min.x)
				{
					
					if(pos_move.x < GameObject.Find("crash3").renderer.bounds.max.x)
					{

						if(pos_move.y > GameObject.Find("crash3").renderer.bounds.min.y)
						{
							
					
							if(pos_move.y < GameObject.Find("crash3").renderer.bounds.max.y)
							{
								if(!GameObject.Find("crash1Particle3").particleSystem.isPlaying)
								{
									GameObject.Find("crash1Particle3").renderer.sortingOrder=50;
									
									GameObject.Find("crash1Particle3").particleSystem.Play();
									
								}
								
								GameObject.Find("1st_Scene").GetComponent<First_Scene>().Crash3();
								
							}
						}
					}
				}

			}


			
if(gameObject.name=="bursh"  )
			{
				if(!GameObject.Find("crashSound").audio.isPlaying)
				{		
				
				GameObject.Find("crashSound").audio.Play();
				}

				
				if(pos_move.x > GameObject.Find("crash4").renderer.bounds.min.x)
				{
					
					if(pos_move.x < GameObject.Find("crash4").renderer.bounds.max.x)
					{
						
						if(pos_move.y > GameObject.Find("crash4").renderer.bounds.min.y)
						{
					
							if(pos_move.y < GameObject.Find("crash4").renderer.bounds.max.y)
							{
								if(!GameObject.Find("crash1Particle4").particleSystem.isPlaying)
								{
									GameObject.Find("crash1Particle4").renderer.sortingOrder=50;
									
									GameObject.Find("crash1Particle4").particleSystem.Play();
									
								}
								
								GameObject.Find("1st_Scene").GetComponent<First_Scene>().Crash4();
								
							}
						}
					}
				}


			}



			// Each drop-into-place cthing piece is tested against the single object named Rect1.
			// On the first frame inside it, the piece snaps to a fixed local position, loses its
			// Drag component and reports to First_Scene. In order, cthing10, 9, 8, 7, 16, 15, 14,
			// 13, 12 and 11 map to CFunction1 through CFunction10.
			if(gameObject.name=="cthing10"  )
			{
				
				
				if(pos_move.x > GameObject.Find("Rect1").renderer.bounds.min.x)
				{
					
					if(pos_move.x < GameObject.Find("Rect1").renderer.bounds.max.x)
					{
						
						if(pos_move.y > GameObject.Find("Rect1").renderer.bounds.min.y)
						{
							
							
							if(pos_move.y < GameObject.Find("Rect1").renderer.bounds.max.y)
							{
								
								// cthing10 has its own snap position, while every other cthing
								// below shares one common point.
								GameObject.Find("cthing10").transform.localPosition = new Vector3 (1.569124f,-1.917251f,0f);
								
								// Destroy is deferred to the end of the frame, so the rest of this
								// OnMouseDrag, including ActionMoveEvent, still runs. From the
								// next frame on, no mouse events reach the piece, so OnMouseUp
								// does not move it back to setPosOnUP and CFunction1 is called
								// only once.
								Destroy(GameObject.Find("cthing10").GetComponent<Drag>());
								
								GameObject.Find("1st_Scene").GetComponent<First_Scene>().CFunction1();
								
							}
						}
					}
				}			
				
			}



		// cthing9 follows the same drop rule and reports CFunction2.
		if(gameObject.name=="cthing9"  )
		{
		if(pos_move.x > GameObject.Find("Rect1").renderer.bounds.min.x)
		{
			
			if(pos_move.x < GameObject.Find("Rect1").renderer.bounds.max.x)
			{
				
				if(pos_move.y > GameObject.Find("Rect1").renderer.bounds.min.y)
				{
					
					
					if(pos_move.y < GameObject.Find("Rect1").renderer.bounds.max.y)
					{
						
						GameObject.Find("cthing9").transform.localPosition = new Vector3 (2.520993f,-1.326827f,0f);
						
						Destroy(GameObject.Find("cthing9").GetComponent<Drag>());
						
						GameObject.Find("1st_Scene").GetComponent<First_Scene>().CFunction2();
						
					}
				}
			}
		}			
		
	        }

		// cthing8 follows the same drop rule and reports CFunction3.
		if(gameObject.name=="cthing8"  )
		{
			
			
				if(pos_move.x > GameObject.Find("Rect1").renderer.bounds.min.x)
				{
					
					if(pos_move.x < GameObject.Find("Rect1").renderer.bounds.max.x)
					{
						
						if(pos_move.y > GameObject.Find("Rect1").renderer.bounds.min.y)
						{
							
							
							if(pos_move.y < GameObject.Find("Rect1").renderer.bounds.max.y)
							{
								
								GameObject.Find("cthing8").transform.localPosition = new Vector3 (2.520993f,-1.326827f,0f);
								
								Destroy(GameObject.Find("cthing8").GetComponent<Drag>());
								
								GameObject.Find("1st_Scene").GetComponent<First_Scene>().CFunction3();
								
							}
						}
					}
				}			
				
			}




		// cthing7 follows the same drop rule and reports CFunction4.
		if(gameObject.name=="cthing7"  )
		{
				
				if(pos_move.x > GameObject.Find("Rect1").renderer.bounds.min.x)
				{
					
					if(pos_move.x < GameObject.Find("Rect1").renderer.bounds.max.x)
					{
						
						if(pos_move.y > GameObject.Find("Rect1").renderer.bounds.min.y)
						{
							
							
							if(pos_move.y < GameObject.Find("Rect1").renderer.bounds.max.y)
							{
								
								GameObject.Find("cthing7").transform.localPosition = new Vector3 (2.520993f,-1.326827f,0f);
								
								Destroy(GameObject.Find("cthing7").GetComponent<Drag>());
								
								GameObject.Find("1st_Scene").GetComponent<First_Scene>().CFunction4();
								
							}
						}
					}
				}
				
			}




		// cthing16 follows the same drop rule and reports CFunction5.
		if(gameObject.name=="cthing16"  )
		{

				
				if(pos_move.x > GameObject.Find("Rect1").renderer.bounds.min.x)
				{
					
					if(pos_move.x < GameObject.Find("Rect1").renderer.bounds.max.x)
					{
						
						if(pos_move.y > GameObject.Find("Rect1").renderer.bounds.min.y)
						{
							
							
							if(pos_move.y < GameObject.Find("Rect1").renderer.bounds.max.y)
							{
								
								GameObject.Find("cthing16").transform.localPosition = new Vector3 (2.520993f,-1.326827f,0f);
								
								Destroy(GameObject.Find("cthing16").GetComponent<Drag>());
								
								GameObject.Find("1st_Scene").GetComponent<First_Scene>().CFunction5();
								
							}
						}
					}
				}
				
			}



		// cthing15 follows the same drop rule and reports CFunction6.
		if(gameObject.name=="cthing15"  )
		{

				
				if(pos_move.x > GameObject.Find("Rect1").renderer.bounds.min.x)
				{
					
					if(pos_move.x < GameObject.Find("Rect1").renderer.bounds.max.x)
					{
						
						if(pos_move.y > GameObject.Find("Rect1").renderer.bounds.min.y)
						{
							
							
							if(pos_move.y < GameObject.Find("Rect1").renderer.bounds.max.y)
							{
								
								GameObject.Find("cthing15").transform.localPosition = new Vector3 (2.520993f,-1.326827f,0f);
								
								Destroy(GameObject.Find("cthing15").GetComponent<Drag>());
								
								GameObject.Find("1st_Scene").GetComponent<First_Scene>().CFunction6();
								
							}
						}
					}
				}
				
			}



		// cthing14 follows the same drop rule and reports CFunction7.
		if(gameObject.name=="cthing14")
		{

				
				if(pos_move.x > GameObject.Find("Rect1").renderer.bounds.min.x)
				{
					
					if(pos_move.x < GameObject.Find("Rect1").renderer.bounds.max.x)
					{
						
						if(pos_move.y > GameObject.Find("Rect1").renderer.bounds.min.y)
						{
							
							
							if(pos_move.y < GameObject.Find("Rect1").renderer.bounds.max.y)
							{
								
								GameObject.Find("cthing14").transform.localPosition = new Vector3 (2.520993f,-1.326827f,0f);
								
								Destroy(GameObject.Find("cthing14").GetComponent<Drag>());
								
								GameObject.Find("1st_Scene").GetComponent<First_Scene>().CFunction7();
								
							}
						}
					}
				}
				
			}	



		// cthing13 follows the same drop rule and reports CFunction8.
		if(gameObject.name=="cthing13"  )
		{

				
				if(pos_move.x > GameObject.Find("Rect1").renderer.bounds.min.x)
				{
					
					if(pos_move.x < GameObject.Find("Rect1").renderer.bounds.max.x)
					{
						
						if(pos_move.y > GameObject.Find("Rect1").renderer.bounds.min.y)
						{
							
							
							if(pos_move.y < GameObject.Find("Rect1").renderer.bounds.max.y)
							{
								
								GameObject.Find("cthing13").transform.localPosition = new Vector3 (2.520993f,-1.326827f,0f);
								
								Destroy(GameObject.Find("cthing13").GetComponent<Drag>());
								
								GameObject.Find("1st_Scene").GetComponent<First_Scene>().CFunction8();
								
							}
						}
					}
				}						
		}



		// cthing12 follows the same drop rule and reports CFunction9.
		if(gameObject.name=="cthing12"  )
		{

			
			if(pos_move.x > GameObject.Find("Rect1").renderer.bounds.min.x)
			{
				
				if(pos_move.x < GameObject.Find("Rect1").renderer.bounds.max.x)
				{
					
					if(pos_move.y > GameObject.Find("Rect1").renderer.bounds.min.y)
					{
						
						
						if(pos_move.y < GameObject.Find("Rect1").renderer.bounds.max.y)
						{
							
							GameObject.Find("cthing12").transform.localPosition = new Vector3 (2.520993f,-1.326827f,0f);
							
							Destroy(GameObject.Find("cthing12").GetComponent<Drag>());
							
							GameObject.Find("1st_Scene").GetComponent<First_Scene>().CFunction9();
							
						}
					}
				}
			}			
			
		}



		// cthing11 follows the same drop rule and reports CFunction10, which completes the ten
		// pieces.
		if(gameObject.name=="cthing11"  )
		{

				
				if(pos_move.x > GameObject.Find("Rect1").renderer.bounds.min.x)
				{
					
					if(pos_move.x < GameObject.Find("Rect1").renderer.bounds.max.x)
					{
						
						if(pos_move.y > GameObject.Find("Rect1").renderer.bounds.min.y)
						{
							
							
							if(pos_move.y < GameObject.Find("Rect1").renderer.bounds.max.y)
							{
								
								GameObject.Find("cthing11").transform.localPosition = new Vector3 (2.520993f,-1.326827f,0f);
								
								Destroy(GameObject.Find("cthing11").GetComponent<Drag>());
								
								GameObject.Find("1st_Scene").GetComponent<First_Scene>().CFunction10();
								
							}
						}
					}
				}							
				


		}

		
		}// till here for the level one events

		////
		///
		///					***** Level two Events **********
		///

		if(Application.loadedLevel==2)
		{

		// In scene 2, repairTool1 has three separate areas, crash1 to crash3. Each starts its own
		// particle effect once and calls the matching Second_Scene method on every frame inside,
		// and the machine sound is started only when idle.
		if(gameObject.name=="repairTool1" )
		{

			if(!GameObject.Find("machineSound").audio.isPlaying)
			{

			GameObject.Find("machineSound").audio.Play();

			}



			if(pos_move.x > GameObject.Find("crash1").renderer.bounds.min.x)
			{
				
			if(pos_move.x < GameObject.Find("crash1").renderer.bounds.max.x)
			{
					
				if(pos_move.y > GameObject.Find("crash1").renderer.bounds.min.y)
				{
						
						
				if(pos_move.y < GameObject.Find("crash1").renderer.bounds.max.y)
				{
				// The hint arrow is hidden as soon as the tool reaches any of the three areas.
				GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
								
								if(!GameObject.Find("crash1Particle").particleSystem.isPlaying)
								{
									GameObject.Find("crash1Particle").renderer.sortingOrder=50;
									
									GameObject.Find("crash1Particle").particleSystem.Play();
									
									}
									
								GameObject.Find("2nd_Scene").GetComponent<Second_Scene>().Crash1();
								
								}
							}
						}
					}
			}


			// The second area, crash2, uses the particle object crash2Particle and calls
			// Second_Scene.Crash2.
			if(gameObject.name=="repairTool1" )
			{

			
			if(!GameObject.Find("machineSound").audio.isPlaying)
			{
			
			GameObject.Find("machineSound").audio.Play();
			
			}
			
			
			
			if(pos_move.x > GameObject.Find("crash2").renderer.bounds.min.x)
			{
			
				if(pos_move.x < GameObject.Find("crash2").renderer.bounds.max.x)
				{
					
					if(pos_move.y > GameObject.Find("crash2").renderer.bounds.min.y)
					{
						
						
						if(pos_move.y < GameObject.Find("crash2").renderer.bounds.max.y)
						{
							GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
							
							if(!GameObject.Find("crash2Particle").particleSystem.isPlaying)
							{
								GameObject.Find("crash2Particle").renderer.sortingOrder=50;
								
								GameObject.Find("crash2Particle").particleSystem.Play();
							
							}
							
							GameObject.Find("2nd_Scene").GetComponent<Second_Scene>().Crash2();
							
						}
					}
				}
			}
			
			
			}



		// The third area, crash3, uses the particle object crash3Particle and calls
		// Second_Scene.Crash3.
		if(gameObject.name=="repairTool1" )
		{

			if(!GameObject.Find("machineSound").audio.isPlaying)
			{
			
			GameObject.Find("machineSound").audio.Play();
			
			}
			
			
			
			if(pos_move.x > GameObject.Find("crash3").renderer.bounds.min.x)
			{
			
			if(pos_move.x < GameObject.Find("crash3").renderer.bounds.max.x)
			{
				
				if(pos_move.y > GameObject.Find("crash3").renderer.bounds.min.y)
				{
			
			
				if(pos_move.y < GameObject.Find("crash3").renderer.bounds.max.y)
				{
				GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
								
								
								if(!GameObject.Find("crash3Particle").particleSystem.isPlaying)
								{
									GameObject.Find("crash3Particle").renderer.sortingOrder=50;
									
									GameObject.Find("crash3Particle").particleSystem.Play();
									
								}
								
								GameObject.Find("2nd_Scene").GetComponent<Second_Scene>().Crash3();
								
							}
						}
					}
				}
			
			
			}



			// The cloth tool covers repair1 and repair2. These areas call Cloth1 or Cloth2 on
			// every frame inside, but start no particles.
			if(gameObject.name=="cloth" )
			{

				if(!GameObject.Find("crashSound").audio.isPlaying)
				{
				
				GameObject.Find("crashSound").audio.Play();
				
				}
				
				
				
			if(pos_move.x > GameObject.Find("repair1").renderer.bounds.min.x)
			{
				
				if(pos_move.x < GameObject.Find("repair1").renderer.bounds.max.x)
				{
					if(pos_move.y > GameObject.Find("repair1").renderer.bounds.min.y)
					{
						
						if(pos_move.y < GameObject.Find("repair1").renderer.bounds.max.y)
						{
						
							GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
							
							
							GameObject.Find("2nd_Scene").GetComponent<Second_Scene>().Cloth1();
								
								}
							}
						}
					}
				}




			
			// This second cloth area, repair2, repeats the crash-sound guard and calls Cloth2.
			if(gameObject.name=="cloth" )
			{
				if(!GameObject.Find("crashSound").audio.isPlaying)
				{
				
				GameObject.Find("crashSound").audio.Play();
				
				}
				
				
				
				if(pos_move.x > GameObject.Find("repair2").renderer.bounds.min.x)
				{
					
					if(pos_move.x < GameObject.Find("repair2").renderer.bounds.max.x)
					{
						
						if(pos_move.y > GameObject.Find("repair2").renderer.bounds.min.y)
						{
							
							
							if(pos_move.y < GameObject.Find("repair2").renderer.bounds.max.y)
							{
								GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
								
								
								GameObject.Find("2nd_Scene").GetComponent<Second_Scene>().Cloth2();
								
							}
						}
					}
				}
				
				
				
			}


		}
		

		///
		///
		///					***** Level three Events **********
		///
		///


		if(Application.loadedLevel==3)
		{
			// In scene 3, each tool has two possible targets, tried in order.
			if(gameObject.name=="repairTool1" )
			{
				// Destroy is deferred, so without this flag a position over both windowFrame2 and
				// windowFrame6 would snap and report twice on the same frame.
				bool toolPlaced = false;

				if(pos_move.x > GameObject.Find("windowFrame2").renderer.bounds.min.x)
				{
					
					if(pos_move.x < GameObject.Find("windowFrame2").renderer.bounds.max.x )
					{
						
						if(pos_move.y > GameObject.Find("windowFrame2").renderer.bounds.min.y )
						{
							
							
							if(pos_move.y < GameObject.Find("windowFrame2").renderer.bounds.max.y  )
							{
								GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
								
								
								GameObject.Find("repairTool1").transform.localPosition = new Vector3(-1.500634f,-1.082635f,0);

								// Removing Drag consumes the tool, and it stays at the snapped
								// point because OnMouseUp no longer runs for it.
								Destroy(GameObject.Find("repairTool1").GetComponent<Drag>());
								
								GameObject.Find("fixSound").audio.Play();

								GameObject.Find("3rd_Scene").GetComponent<Third_Script>().RepairTool1();
								
								toolPlaced = true;
								
							}
						}
					}
				}
				
				
				// The second target, windowFrame6, is reached only when windowFrame2 did not match
				// on this frame.
				if(!toolPlaced && pos_move.x > GameObject.Find("windowFrame6").renderer.bounds.min.x)
				{																					
			
			
			if(pos_move.x < GameObject.Find("windowFrame6").renderer.bounds.max.x )
			{
					
				if(pos_move.y > GameObject.Find("windowFrame6").renderer.bounds.min.y )
				{
						
						
				if(pos_move.y < GameObject.Find("windowFrame6").renderer.bounds.max.y )
				{
					GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
								
								GameObject.Find("repairTool1").transform.localPosition = new Vector3(-1.482698f,-1.327247f,0);
								
								
								Destroy(GameObject.Find("repairTool1").GetComponent<Drag>());
								
								
				GameObject.Find("fixSound").audio.Play();
				GameObject.Find("3rd_Scene").GetComponent<Third_Script>().leftWindowScrewTightning();
				
				
								}
								
							}
						}
					}
				
				
				
				
			}
			

			// repairTool2 mirrors repairTool1, trying windowFrame4 first and windowFrame7 second,
			// and uses its own toolPlaced flag.
			if(gameObject.name=="repairTool2")
			{
				bool toolPlaced = false;
				
				if(pos_move.x > GameObject.Find("windowFrame4").renderer.bounds.min.x)
				{
					
					if(pos_move.x < GameObject.Find("windowFrame4").renderer.bounds.max.x )
					{
						
						if(pos_move.y > GameObject.Find("windowFrame4").renderer.bounds.min.y)
						{
							
							
							if(pos_move.y < GameObject.Find("windowFrame4").renderer.bounds.max.y )
							{
								GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
								
								
								GameObject.Find("repairTool2").transform.localPosition = new Vector3 (1.551615f ,-0.01824164f,0);
								
								
								Destroy(GameObject.Find("repairTool2").GetComponent<Drag>());
								
								
				GameObject.Find("fixSound").audio.Play();
				GameObject.Find("3rd_Scene").GetComponent<Third_Script>().Repair2Tool1();
				
				toolPlaced = true;
								
							}
						}
					}
				}
				
			
			// This branch snaps to a different fixed point and calls rightWindowScrewTightning
			// instead of Repair2Tool1.
			if(!toolPlaced && pos_move.x > GameObject.Find("windowFrame7").renderer.bounds.min.x)
			{
				
				if(pos_move.x < GameObject.Find("windowFrame7").renderer.bounds.max.x)
				{
					
					if(pos_move.y > GameObject.Find("windowFrame7").renderer.bounds.min.y )
					{
						
						
						if(pos_move.y < GameObject.Find("windowFrame7").renderer.bounds.max.y)
						{
							GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
							
							
							GameObject.Find("repairTool2").transform.localPosition = new Vector3 (1.517648f,1.312684f,0f);
							
							Destroy(GameObject.Find("repairTool2").GetComponent<Drag>());
							
							
							GameObject.Find("fixSound").audio.Play();
							GameObject.Find("3rd_Scene").GetComponent<Third_Script>().rightWindowScrewTightning();
							
							
						}
					}
				}
			}
			
			
		}

			// windowFrame6 and windowFrame7 are draggable pieces here, both dropped onto
			// windowFrame, while they also serve as the tools' targets above.
			if(gameObject.name=="windowFrame6")
			{

				if(pos_move.x > GameObject.Find("windowFrame").renderer.bounds.min.x)
				{
					
					if(pos_move.x < GameObject.Find("windowFrame").renderer.bounds.max.x)
					{
						
						if(pos_move.y > GameObject.Find("windowFrame").renderer.bounds.min.y)
						{
							
							
							if(pos_move.y < GameObject.Find("windowFrame").renderer.bounds.max.y)
							{
								GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
								GameObject.Find("windowFrame6").transform.localPosition = new Vector3(-1.030479f,0.03092378f,0f);
								
								Destroy(GameObject.Find("windowFrame6").GetComponent<Drag>());
								
								
						GameObject.Find("fixSound").audio.Play();
						GameObject.Find("3rd_Scene").GetComponent<Third_Script>().Window6();
						
						
								
							}
						}
					}
				}
				
				
			}
			

			
			
			
			// windowFrame7 uses the same target and steps, with its own snap point and
			// Third_Script.Window7.
			if(gameObject.name=="windowFrame7")
			{

				
				if(pos_move.x > GameObject.Find("windowFrame").renderer.bounds.min.x)
				{
					
					if(pos_move.x < GameObject.Find("windowFrame").renderer.bounds.max.x)
					{
						
						
						if(pos_move.y > GameObject.Find("windowFrame").renderer.bounds.min.y)
						{
							
							
							if(pos_move.y < GameObject.Find("windowFrame").renderer.bounds.max.y)
							{
								GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
								
								GameObject.Find("windowFrame7").transform.localPosition = new Vector3 (1.11f,0.03f ,0f);

								Destroy(GameObject.Find("windowFrame7").GetComponent<Drag>());
								
								
						GameObject.Find("fixSound").audio.Play();
						GameObject.Find("3rd_Scene").GetComponent<Third_Script>().Window7();
						
						
								
							}
						}
					}
				}
				
				
				
			}


			}


		//////
		///
		///					***** Level Five Events **********
		///



		if(Application.loadedLevel==5)
		{

			// In scene 5, each tool matches only its own shadow. A match destroys the tool object
			// itself, tints the shadow opaque white and notifies toolCollectionScene.
			if(gameObject.name=="tool1" )
			{
				if(pos_move.x > GameObject.Find("tool1Shadow").renderer.bounds.min.x)
				{
					
					if(pos_move.x < GameObject.Find("tool1Shadow").renderer.bounds.max.x)
					{
						
						if(pos_move.y > GameObject.Find("tool1Shadow").renderer.bounds.min.y)
						{
							
							
							if(pos_move.y < GameObject.Find("tool1Shadow").renderer.bounds.max.y)
							{
								
								// The component is removed before the object, and both removals
								// are deferred to the end of this frame.
								Destroy(GameObject.Find("tool1").GetComponent<Drag>());

								Destroy(GameObject.Find("tool1"));

								// A colour of (1, 1, 1, 1) is white at full alpha, so the shadow
								// sprite shows its texture colours unmodified.
								GameObject.Find("tool1Shadow").GetComponent<tk2dSprite>().color = new Color(1,1,1,1);

								// Because the tool is destroyed, it gets no further drag frames,
								// so this is called once per tool.
								GameObject.Find("toolCollectionScene").GetComponent<toolCollectionScene>().toolCollectionAction();
								
							}
						}
					}
				}
			}


			// tool2 pairs with tool2Shadow and follows the same steps.
			if(gameObject.name=="tool2" )
			{
				if(pos_move.x > GameObject.Find("tool2Shadow").renderer.bounds.min.x)
				{
					
					if(pos_move.x < GameObject.Find("tool2Shadow").renderer.bounds.max.x)
					{
						
						if(pos_move.y > GameObject.Find("tool2Shadow").renderer.bounds.min.y)
						{
							
							
							if(pos_move.y < GameObject.Find("tool2Shadow").renderer.bounds.max.y)
							{
								
								Destroy(GameObject.Find("tool2").GetComponent<Drag>());
								
								Destroy(GameObject.Find("tool2"));
								
								GameObject.Find("tool2Shadow").GetComponent<tk2dSprite>().color = new Color(1,1,1,1);
								
								GameObject.Find("toolCollectionScene").GetComponent<toolCollectionScene>().toolCollectionAction();
								
							}
						}
					}
				}
			}



			// tool3 pairs with tool3Shadow and follows the same steps.
			if(gameObject.name=="tool3" )
			{
				if(pos_move.x > GameObject.Find("tool3Shadow").renderer.bounds.min.x)
				{
					
					if(pos_move.x < GameObject.Find("tool3Shadow").renderer.bounds.max.x)
					{
						
						if(pos_move.y > GameObject.Find("tool3Shadow").renderer.bounds.min.y)
						{
							
							
							if(pos_move.y < GameObject.Find("tool3Shadow").renderer.bounds.max.y)
							{
								
								Destroy(GameObject.Find("tool3").GetComponent<Drag>());
								
								Destroy(GameObject.Find("tool3"));
								
								GameObject.Find("tool3Shadow").GetComponent<tk2dSprite>().color = new Color(1,1,1,1);
								
								GameObject.Find("toolCollectionScene").GetComponent<toolCollectionScene>().toolCollectionAction();
								
							}
						}
					}
				}
			}

			// tool4 pairs with tool4Shadow and follows the same steps.
			if(gameObject.name=="tool4" )
			{
				if(pos_move.x > GameObject.Find("tool4Shadow").renderer.bounds.min.x)
				{
					
					if(pos_move.x < GameObject.Find("tool4Shadow").renderer.bounds.max.x)
					{
						
						if(pos_move.y > GameObject.Find("tool4Shadow").renderer.bounds.min.y)
						{
							
							
							if(pos_move.y < GameObject.Find("tool4Shadow").renderer.bounds.max.y)
							{
								
								Destroy(GameObject.Find("tool4").GetComponent<Drag>());
								
								Destroy(GameObject.Find("tool4"));
								
								GameObject.Find("tool4Shadow").GetComponent<tk2dSprite>().color = new Color(1,1,1,1);
								
								GameObject.Find("toolCollectionScene").GetComponent<toolCollectionScene>().toolCollectionAction();
								
							}
						}
					}
				}
			}


			// tool5 pairs with tool5Shadow and follows the same steps.
			if(gameObject.name=="tool5" )
			{
				if(pos_move.x > GameObject.Find("tool5Shadow").renderer.bounds.min.x)
				{
					
					if(pos_move.x < GameObject.Find("tool5Shadow").renderer.bounds.max.x)
					{
						
						if(pos_move.y > GameObject.Find("tool5Shadow").renderer.bounds.min.y)
						{
							
							
							if(pos_move.y < GameObject.Find("tool5Shadow").renderer.bounds.max.y)
							{
								
								Destroy(GameObject.Find("tool5").GetComponent<Drag>());
								
								Destroy(GameObject.Find("tool5"));
								
								GameObject.Find("tool5Shadow").GetComponent<tk2dSprite>().color = new Color(1,1,1,1);
								
								GameObject.Find("toolCollectionScene").GetComponent<toolCollectionScene>().toolCollectionAction();
								
							}
						}
					}
				}
			}


			// tool6 pairs with tool6Shadow and follows the same steps.
			if(gameObject.name=="tool6" )
			{
				if(pos_move.x > GameObject.Find("tool6Shadow").renderer.bounds.min.x)
				{
					
					if(pos_move.x < GameObject.Find("tool6Shadow").renderer.bounds.max.x)
					{
						
						if(pos_move.y > GameObject.Find("tool6Shadow").renderer.bounds.min.y)
						{
							
							
							if(pos_move.y < GameObject.Find("tool6Shadow").renderer.bounds.max.y)
							{
								
								Destroy(GameObject.Find("tool6").GetComponent<Drag>());
								
								Destroy(GameObject.Find("tool6"));
								
								GameObject.Find("tool6Shadow").GetComponent<tk2dSprite>().color = new Color(1,1,1,1);
								
								GameObject.Find("toolCollectionScene").GetComponent<toolCollectionScene>().toolCollectionAction();
								
							}
						}
					}
				}
			}

			// tool7 pairs with tool7Shadow and follows the same steps.
			if(gameObject.name=="tool7" )
			{
				if(pos_move.x > GameObject.Find("tool7Shadow").renderer.bounds.min.x)
				{
					
					if(pos_move.x < GameObject.Find("tool7Shadow").renderer.bounds.max.x)
					{
						
						if(pos_move.y > GameObject.Find("tool7Shadow").renderer.bounds.min.y)
						{
							
							
							if(pos_move.y < GameObject.Find("tool7Shadow").renderer.bounds.max.y)
							{
								
								Destroy(GameObject.Find("tool7").GetComponent<Drag>());
								
								Destroy(GameObject.Find("tool7"));
								
								GameObject.Find("tool7Shadow").GetComponent<tk2dSprite>().color = new Color(1,1,1,1);
								
								GameObject.Find("toolCollectionScene").GetComponent<toolCollectionScene>().toolCollectionAction();
								
							}
						}
					}
				}
			}

			// tool8 pairs with tool8Shadow and follows the same steps.
			if(gameObject.name=="tool8" )
			{
				if(pos_move.x > GameObject.Find("tool8Shadow").renderer.bounds.min.x)
				{
					
					if(pos_move.x < GameObject.Find("tool8Shadow").renderer.bounds.max.x)
					{
						
						if(pos_move.y > GameObject.Find("tool8Shadow").renderer.bounds.min.y)
						{
							
							
							if(pos_move.y < GameObject.Find("tool8Shadow").renderer.bounds.max.y)
							{
								
								Destroy(GameObject.Find("tool8").GetComponent<Drag>());
								
								Destroy(GameObject.Find("tool8"));
								
								GameObject.Find("tool8Shadow").GetComponent<tk2dSprite>().color = new Color(1,1,1,1);
								
								GameObject.Find("toolCollectionScene").GetComponent<toolCollectionScene>().toolCollectionAction();
								
							}
						}
					}
				}
			}

			// tool9 pairs with tool9Shadow, which completes the nine tool and shadow pairs.
			if(gameObject.name=="tool9" )
			{
				if(pos_move.x > GameObject.Find("tool9Shadow").renderer.bounds.min.x)
				{
					
					if(pos_move.x < GameObject.Find("tool9Shadow").renderer.bounds.max.x)
					{
						
						if(pos_move.y > GameObject.Find("tool9Shadow").renderer.bounds.min.y)
						{
							
							
							if(pos_move.y < GameObject.Find("tool9Shadow").renderer.bounds.max.y)
							{
								
								Destroy(GameObject.Find("tool9").GetComponent<Drag>());
								
								Destroy(GameObject.Find("tool9"));
								
								GameObject.Find("tool9Shadow").GetComponent<tk2dSprite>().color = new Color(1,1,1,1);
								
								GameObject.Find("toolCollectionScene").GetComponent<toolCollectionScene>().toolCollectionAction();
								
							}
						}
					}
				}
			}

		}




		//////
		///
		///					***** Level Six Events **********
		///


		if(Application.loadedLevel==6)
		{

			// In scene 6, all five pieces share clockInnerBoard as their target and keep their
			// Drag component. Each action therefore runs on every drag frame inside the board, and
			// the piece still returns to its start position on release.
			if(gameObject.name=="tool8")
			{
				if(pos_move.x > GameObject.Find("clockInnerBoard").renderer.bounds.min.x)
				{
					
					if(pos_move.x < GameObject.Find("clockInnerBoard").renderer.bounds.max.x)
					{
						
						if(pos_move.y > GameObject.Find("clockInnerBoard").renderer.bounds.min.y)
						{
							
							
							if(pos_move.y < GameObject.Find("clockInnerBoard").renderer.bounds.max.y)
							{
									
								// The GameManager flag picks which of two ClockRepairScript
								// methods tool8 triggers. It is read on every frame, so if it
								// changes while the tool is held, the other method is called from
								// then on.
								if(!GameManager.Instance.isScrewTightning)
								{
									GameObject.Find("ClockRepairScene").GetComponent<ClockRepairScript>().tool8Action();
								}
								
								else
								{
									GameObject.Find("ClockRepairScene").GetComponent<ClockRepairScript>().tool8Action6();
								}
	
							}
						}
					}
				}
			}





			// tool9 calls towelAction on every frame inside the board and plays no sound.
			if(gameObject.name=="tool9")
			{
				if(pos_move.x > GameObject.Find("clockInnerBoard").renderer.bounds.min.x)
				{
					
					if(pos_move.x < GameObject.Find("clockInnerBoard").renderer.bounds.max.x)
					{
						
						if(pos_move.y > GameObject.Find("clockInnerBoard").renderer.bounds.min.y)
						{
							
							
							if(pos_move.y < GameObject.Find("clockInnerBoard").renderer.bounds.max.y)
							{
								
								GameObject.Find("ClockRepairScene").GetComponent<ClockRepairScript>().towelAction();
								
							}
						}
					}
				}
			}



			// The three needle pieces and upperGlass2 each call their own ClockRepairScript method
			// and then play placingSound.
			if(gameObject.name=="needle1Repair")
			{
				if(pos_move.x > GameObject.Find("clockInnerBoard").renderer.bounds.min.x)
				{
					
					if(pos_move.x < GameObject.Find("clockInnerBoard").renderer.bounds.max.x)
					{
						
						if(pos_move.y > GameObject.Find("clockInnerBoard").renderer.bounds.min.y)
						{
							
							
							if(pos_move.y < GameObject.Find("clockInnerBoard").renderer.bounds.max.y)
							{
								
								GameObject.Find("ClockRepairScene").GetComponent<ClockRepairScript>().needle1RepairAction();
								
								// Play is called here without an isPlaying check, so each drag
								// frame inside the board starts the clip again.
								GameObject.Find("placingSound").audio.Play();
								
							}
						}
					}
				}
			}

			if(gameObject.name=="needle2Repair")
			{
				if(pos_move.x > GameObject.Find("clockInnerBoard").renderer.bounds.min.x)
				{
					
					if(pos_move.x < GameObject.Find("clockInnerBoard").renderer.bounds.max.x)
					{
						
						if(pos_move.y > GameObject.Find("clockInnerBoard").renderer.bounds.min.y)
						{
							
							
							if(pos_move.y < GameObject.Find("clockInnerBoard").renderer.bounds.max.y)
							{
								
								GameObject.Find("ClockRepairScene").GetComponent<ClockRepairScript>().needle2RepairAction();
								
								GameObject.Find("placingSound").audio.Play();
								
							}
						}
					}
				}
			}


			if(gameObject.name=="needle3Repair")
			{
				if(pos_move.x > GameObject.Find("clockInnerBoard").renderer.bounds.min.x)
				{
										
					if(pos_move.x < GameObject.Find("clockInnerBoard").renderer.bounds.max.x)
					{
							
						if(pos_move.y > GameObject.Find("clockInnerBoard").renderer.bounds.min.y)
						{
								
								
							if(pos_move.y < GameObject.Find("clockInnerBoard").renderer.bounds.max.y)
							{
									
							GameObject.Find("ClockRepairScene").GetComponent<ClockRepairScript>().needle3RepairAction();
									
							GameObject.Find("placingSound").audio.Play();
									
							}
						}
					}
				}
			}

			if(gameObject.name=="upperGlass2")
			{
				if(pos_move.x > GameObject.Find("clockInnerBoard").renderer.bounds.min.x)
				{
					
					if(pos_move.x < GameObject.Find("clockInnerBoard").renderer.bounds.max.x)
					{
						
						if(pos_move.y > GameObject.Find("clockInnerBoard").renderer.bounds.min.y)
						{
							
							
							if(pos_move.y < GameObject.Find("clockInnerBoard").renderer.bounds.max.y)
							{
								
								GameObject.Find("ClockRepairScene").GetComponent<ClockRepairScript>().upperGlass2Action();
								
								GameObject.Find("placingSound").audio.Play();
								
							}
						}
					}
				}
			}


		}
	
		
		// Listeners get every drag frame, after the object has moved and all hit tests have run.
		if (ActionMoveEvent != null)
		
		{
			
			ActionMoveEvent.Invoke();
			
		}

	}

	
	/// <summary>
	/// Runs when the button is released after a press on this object, which happens only if both
	/// the object and this component still exist. It restores the start position, plays the drop
	/// sound and resolves the wire puzzle.
	/// </summary>
	void OnMouseUp() {
	
		Vector3 objectPos = new Vector3(Input.mousePosition.x, Input.mousePosition.y,screenPoint.z);
		
		// As in OnMouseDown, this tests the pointer itself, with no grip offset added.
		Vector3 pos_move = Camera.main.ScreenToWorldPoint(objectPos);
		
		Screen.showCursor = true;
		

		
		// Every release returns the object to where its press found it, so a drop that misses
		// every target leaves no trace. Only pieces that lost this component during the drag stay
		// where they were placed.
		gameObject.transform.position = setPosOnUP;
		
		Screen.showCursor = true;

				// This sound plays on every release, whether the drop hit a target or not.
				GameObject.Find("dragDropingSound").audio.Play();
		
		//level4
		if(transform.name=="wiresBase")
		{


			// The wire logic is keyed on the object's name alone, not on the loaded level. The
			// spark shown on press is hidden by scaling it to zero and stopping its animation,
			// whatever the drop's outcome.
			GameObject.Find("electricityImage").transform.localScale=new Vector3 (0,0,0);

			GameObject.Find("electricityImage").GetComponent<tk2dSpriteAnimator>().Stop();

			// Like wireTouched on press, this flag makes the five end-rectangle checks exclusive.
			bool wireJoined = false;

			
			if(pos_move.x > GameObject.Find("black2Rect").renderer.bounds.min.x)
			{
				if(pos_move.x < GameObject.Find("black2Rect").renderer.bounds.max.x)
				{
					if(pos_move.y > GameObject.Find("black2Rect").renderer.bounds.min.y)
					{
						if(pos_move.y < GameObject.Find("black2Rect").renderer.bounds.max.y)
						{
							if(!GameManager.Instance.isBlackWireDone)
							{
								// A joint completes only when this press armed the same colour
								// over black1Rect. Releasing over black2Rect after arming a
								// different colour does nothing, because that colour's armed flag
								// is the one set.
								if(GameManager.Instance.isBlackWire)
								{
									GameManager.Instance.isBlackWire=false;
									
									// The two loose ends are hidden and the joined wire black3 is
									// shown, using scale alone.
									GameObject.Find("black1").transform.localScale=new Vector3 (0,0,0);
									
									GameObject.Find("black2").transform.localScale=new Vector3 (0,0,0);
									
									GameObject.Find("black3").transform.localScale=new Vector3 (1,1,1);
									
									// Collapsing the rectangles to zero x and y scale shrinks
									// their bounds to zero width, so min equals max and the strict
									// tests can never pass again. For example, min.x = max.x = 2
									// makes 2 > 2 false.
									GameObject.Find("black1Rect").transform.localScale=new Vector3 (0,0,1);
									
									GameObject.Find("black2Rect").transform.localScale=new Vector3 (0,0,1);
									
									// iTween shakes the dialog by up to 0.1 units on each axis for
									// 0.4 seconds, starting at once.
									iTween.ShakePosition(GameObject.Find("WireRepairDialog"),iTween.Hash("amount", new Vector3(0.1f, 0.1f, 0.1f), "time", 0.4f, "delay", 0.0f));
									GameObject.Find("endSound").audio.Play();
									
									// This done flag blocks re-arming in OnMouseDown and feeds the
									// all-colours check below.
									GameManager.Instance.isBlackWireDone=true;
									
									wireJoined = true;
								}
							}
						}
					}
				}
			}
			
			
			// Blue is completed the same way, with blue2Rect as its end rectangle.
			if(!wireJoined && pos_move.x > GameObject.Find("blue2Rect").renderer.bounds.min.x)
			{
				if(pos_move.x < GameObject.Find("blue2Rect").renderer.bounds.max.x)
				{
					if(pos_move.y > GameObject.Find("blue2Rect").renderer.bounds.min.y)
					{
						if(pos_move.y < GameObject.Find("blue2Rect").renderer.bounds.max.y)
						{
							if(!GameManager.Instance.isBlueWireDone)
							{
								if(GameManager.Instance.isBlueWire)
								{
									GameManager.Instance.isBlueWire=false;
									
									GameObject.Find("blue1").transform.localScale=new Vector3 (0,0,0);
									
									GameObject.Find("blue2").transform.localScale=new Vector3 (0,0,0);
									
									GameObject.Find("blue3").transform.localScale=new Vector3 (1,1,1);
									
									GameObject.Find("blue1Rect").transform.localScale=new Vector3 (0,0,1);
									
									GameObject.Find("blue2Rect").transform.localScale=new Vector3 (0,0,1);
									
									iTween.ShakePosition(GameObject.Find("WireRepairDialog"),iTween.Hash("amount", new Vector3(0.1f, 0.1f, 0.1f), "time", 0.4f, "delay", 0.0f));
									GameObject.Find("endSound").audio.Play();
									
									GameManager.Instance.isBlueWireDone=true;
									
									wireJoined = true;
								}
							}
						}
					}
				}
			}


		// Green is completed the same way, with green2Rect as its end rectangle and the
		// isGreenwireDone spelling.
		if(!wireJoined && pos_move.x > GameObject.Find("green2Rect").renderer.bounds.min.x)
			{
				if(pos_move.x < GameObject.Find("green2Rect").renderer.bounds.max.x)
				{
					if(pos_move.y > GameObject.Find("green2Rect").renderer.bounds.min.y)
					{
						if(pos_move.y < GameObject.Find("green2Rect").renderer.bounds.max.y)
						{
							if(!GameManager.Instance.isGreenwireDone)
							{
								if(GameManager.Instance.isGreenWire)
								{
									GameManager.Instance.isGreenWire=false;
									
									GameObject.Find("green1").transform.localScale=new Vector3 (0,0,0);
									
									GameObject.Find("green2").transform.localScale=new Vector3 (0,0,0);
									
									GameObject.Find("green3").transform.localScale=new Vector3 (1,1,1);
									
									GameObject.Find("green1Rect").transform.localScale=new Vector3 (0,0,1);
									
									GameObject.Find("green2Rect").transform.localScale=new Vector3 (0,0,1);
									
									iTween.ShakePosition(GameObject.Find("WireRepairDialog"),iTween.Hash("amount", new Vector3(0.1f, 0.1f, 0.1f), "time", 0.4f, "delay", 0.0f));
									GameObject.Find("endSound").audio.Play();
									
									GameManager.Instance.isGreenwireDone=true;
									
									wireJoined = true;
								}
							}
						}
					}
				}
			}



				// Red is completed the same way, with red2Rect as its end rectangle.
				if(!wireJoined && pos_move.x > GameObject.Find("red2Rect").renderer.bounds.min.x)
				{
					if(pos_move.x < GameObject.Find("red2Rect").renderer.bounds.max.x)
					{
						if(pos_move.y > GameObject.Find("red2Rect").renderer.bounds.min.y)
						{
							if(pos_move.y < GameObject.Find("red2Rect").renderer.bounds.max.y)
							{
								if(!GameManager.Instance.isRedWireDone)
								{
									if(GameManager.Instance.isRedWire)
									{
										GameManager.Instance.isRedWire=false;
										
										GameObject.Find("red1").transform.localScale=new Vector3 (0,0,0);
										
										GameObject.Find("red2").transform.localScale=new Vector3 (0,0,0);
										
										GameObject.Find("red3").transform.localScale=new Vector3 (1,1,1);
										
										GameObject.Find("red1Rect").transform.localScale=new Vector3 (0,0,1);
										
										GameObject.Find("red2Rect").transform.localScale=new Vector3 (0,0,1);
										
									iTween.ShakePosition(GameObject.Find("WireRepairDialog"),iTween.Hash("amount", new Vector3(0.1f, 0.1f, 0.1f), "time", 0.4f, "delay", 0.0f));
									GameObject.Find("endSound").audio.Play();
									
									GameManager.Instance.isRedWireDone=true;
									
									wireJoined = true;
									}
								}
							}
						}
					}
				}
				
			

					// Yellow is completed the same way and comes last, so it does not set
					// wireJoined.
					if(!wireJoined && pos_move.x > GameObject.Find("yellow2Rect").renderer.bounds.min.x)
					{
						if(pos_move.x < GameObject.Find("yellow2Rect").renderer.bounds.max.x)
						{
							if(pos_move.y > GameObject.Find("yellow2Rect").renderer.bounds.min.y)
							{
								if(pos_move.y < GameObject.Find("yellow2Rect").renderer.bounds.max.y)
								{
									if(!GameManager.Instance.isYellowWireDone)					
									{
										if(GameManager.Instance.isYellowWire)
										{
											GameManager.Instance.isYellowWire=false;
											
											GameObject.Find("yellow1").transform.localScale=new Vector3 (0,0,0);
											
											GameObject.Find("yellow2").transform.localScale=new Vector3 (0,0,0);
											
											GameObject.Find("yellow3").transform.localScale=new Vector3 (1,1,1);
											
											GameObject.Find("yellow1Rect").transform.localScale=new Vector3 (0,0,1);
											
											GameObject.Find("yellow2Rect").transform.localScale=new Vector3 (0,0,1);
											
											iTween.ShakePosition(GameObject.Find("WireRepairDialog"),iTween.Hash("amount", new Vector3(0.1f, 0.1f, 0.1f), "time", 0.4f, "delay", 0.0f));
											GameObject.Find("endSound").audio.Play();
											
											GameManager.Instance.isYellowWireDone=true;
											
											
										}
									}
								}
							}
						}
					}


		// Every wiresBase release clears all the armed flags, so a wire has to be started and
		// finished within a single press and release.
		GameManager.Instance.isBlackWire=false;
		
		GameManager.Instance.isBlueWire=false;
		
		GameManager.Instance.isGreenWire=false;
		
		GameManager.Instance.isRedWire=false;
		
		GameManager.Instance.isYellowWire=false;
		
		
		
		
		// Stops the spark sound that was started on press.
		GameObject.Find("electricitySound2").audio.Stop();

		
		
		// This check runs on every wiresBase release. Once all five colours are joined, each later
		// release of wiresBase calls wireDialogAction again.
		if(GameManager.Instance.isBlackWireDone && GameManager.Instance.isBlueWireDone && GameManager.Instance.isGreenwireDone && GameManager.Instance.isRedWireDone && GameManager.Instance.isYellowWireDone)
			{
			// The handler is a First1 component on the object named 4th_Scene.
			GameObject.Find("4th_Scene").GetComponent<First1>().wireDialogAction();
			}
		}
		
		
		//end level 4
		
		//level one stopped
		if(Application.loadedLevel==1)
		{

			// Only the wiper sound of bursh1 is stopped on release. Sounds started by other tools
			// during drags are left to play out.
			if(gameObject.name=="bursh1" )
			{
				
			if(GameObject.Find("wipperSound").audio.isPlaying)
				{

			GameObject.Find("wipperSound").audio.Stop();

				}

			}

		}
		//level one over.

		
		
		if (ActionUpEvent != null)
		
		{
			
			// Listeners run after the object has been reset and the wire puzzle resolved.
			ActionUpEvent.Invoke();
			
		}

	}

}
