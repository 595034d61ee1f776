using UnityEngine;
using System;
using System.Collections.Generic;

public class sc01_help_class : MonoBehaviour {
	/// <summary>
	/// Template for paragraph 1. Each wrapped line of paragraph N is an Instantiate copy of
	/// help_stroka_N, so every template needs a TextMesh and a MeshRenderer, which the wrapping
	/// code fetches and uses without null checks.
	/// </summary>
	public GameObject help_stroka_1;
	public GameObject help_stroka_2;
	public GameObject help_stroka_3;
	public GameObject help_stroka_4;
	public GameObject help_stroka_5;
	public GameObject help_stroka_6;
	public GameObject help_stroka_7;
	public GameObject help_stroka_8;
	/// <summary>
	/// Lines created for each paragraph, in top-to-bottom order. On its first run help_begin
	/// replaces these lists with new empty ones, so anything assigned in the Inspector is dropped.
	/// </summary>
	public List<GameObject> List_help_stroka_1;
	public List<GameObject> List_help_stroka_2;
	public List<GameObject> List_help_stroka_3;
	public List<GameObject> List_help_stroka_4;
	public List<GameObject> List_help_stroka_5;
	public List<GameObject> List_help_stroka_6;
	public List<GameObject> List_help_stroka_7;
	public List<GameObject> List_help_stroka_8;
	
	/// <summary>
	/// Width limit for one line, compared against the line's MeshRenderer bounds on x. It is
	/// static, so all instances share it, and help_begin sets it back to 6.534 before wrapping.
	/// </summary>
	static float maxSizeHelpTextMg = 6.534f;
	int num_page;
	/// <summary>
	/// Text of the paragraph just read, and its words split on single spaces; both are overwritten
	/// for each of the eight paragraphs.
	/// </summary>
	string text_atrrib;
	string [] bufWords;
	/// <summary>
	/// firstStepinRow holds the candidate line including the word being tested, and secondStepinRow
	/// holds the last candidate that still fit; on overflow the line falls back to secondStepinRow.
	/// </summary>
	string firstStepinRow; // первый шаг атрибута помощи
	string secondStepinRow; // второй шаг атрибута помощи
	/// <summary>
	/// i counts lines within the current paragraph and sets the vertical step, j is the index of
	/// the first word not yet placed, and k scans words. All three are reset to 0 for each
	/// paragraph.
	/// </summary>
	int i; // дежурная переменная
	int j; // дежурная переменная
	int k; // дежурная переменная
	GameObject gObj;
	Vector3 pos_v3;
	SpriteRenderer spRendFrame;
	
	/// <summary>
	/// Set to 1 after the first full build; while it is 1, help_begin skips all reading and
	/// wrapping.
	/// </summary>
	int posetili;
	
	void Start () {
	
	}
	/// <summary>
	/// Time.time of the last accepted click. It starts at 0, so clicks are accepted once play time
	/// passes 0.11 s.
	/// </summary>
	float TimeMDownFireOnce;
	
	//------------------------------------
	void OnMouseDown() {
		// A click counts only if more than 0.11 s passed since the last accepted one. For example,
		// with the last click at 5.00 s, a click at 5.08 s is dropped and one at 5.12 s gets
		// through.
		if (TimeMDownFireOnce + 0.11 < Time.time) {
			// hotControl is non-zero while an IMGUI control holds the mouse. Clicks at such times
			// play no sound and leave the panel open, yet the timestamp below is still updated, so
			// they restart the debounce window.
			if (GUIUtility.hotControl == 0) {		
				ManagerSound.PlaySound("reset", 2);
				next_page();
			}
			TimeMDownFireOnce = Time.time;
		}
	}
	//------------------------------------
	public void help_begin() {
		// Repeat calls reuse the lines built the first time: list 1 is switched back on here, and
		// nothing is read from XML again.
		if (posetili == 1) {
			foreach (var myItem in List_help_stroka_1) {
				myItem.SetActive(true);
			}
			return;
		}
		// The build is marked done before any tag is read, so a later call never rebuilds, even
		// when some tags failed to load.
		posetili = 1;
		num_page = 1;
		List_help_stroka_1 = new List<GameObject>();
		List_help_stroka_2 = new List<GameObject>();
		List_help_stroka_3 = new List<GameObject>();
		List_help_stroka_4 = new List<GameObject>();
		List_help_stroka_5 = new List<GameObject>();
		List_help_stroka_6 = new List<GameObject>();
		List_help_stroka_7 = new List<GameObject>();
		List_help_stroka_8 = new List<GameObject>();
		spRendFrame = this.gameObject.GetComponent<SpriteRenderer>();
		maxSizeHelpTextMg = 6.534f; // maximum длина строки wall'a
		
		// Each of the eight blocks follows the same pattern. It reads the tag, then checks the
		// state of that last XML operation, so the check must come straight after the read. A
		// failed read skips the paragraph and leaves its list empty.
		xml_processing.ReadTagFromXmlFile(En_typeXml.minigame_help, "help_stroka1");
		if (xml_processing.GetLastXmlOperState() == true) {
			text_atrrib = xml_processing.GetXmlAttrValue("text");
			// Splitting on single spaces means double spaces give empty entries, which rejoin as
			// extra spaces. An empty text gives one empty word, and so one blank line.
			bufWords = text_atrrib.Split(' ');
			i = 0;
			j = 0;
			k = 0;
			if (bufWords.Length != 0) {
				// One line is made per pass. The loop ends because the inner for loop leaves k at
				// bufWords.Length once the last word fits; otherwise k stops at the word that
				// overflowed, which starts the next line.
				while (k < bufWords.Length) 
		        {
					firstStepinRow = String.Empty;
					secondStepinRow = String.Empty;
					// Every line is a fresh clone of the paragraph template. Its
					// text_template_mg_help_class component is removed with DestroyImmediate
					// before SetActive(true), so the clone is enabled without it.
					gObj = (GameObject)(Instantiate(help_stroka_1));
					DestroyImmediate(gObj.GetComponent<text_template_mg_help_class>());
					gObj.SetActive(true);	
					TextMesh tm = gObj.GetComponent<TextMesh>();
					tm.text = String.Empty;
					MeshRenderer mr = gObj.GetComponent(typeof(MeshRenderer)) as MeshRenderer;	
					List_help_stroka_1.Add(gObj);
					// The line sits at the panel position plus 0.7 in x, and at the paragraph's
					// top offset minus 0.24 per line in y. For example, the third line (i = 2) of
					// paragraph 1 is at panel y + 2.69 - 0.48 = y + 2.21.
					pos_v3 = this.gameObject.transform.position;
					pos_v3.x += 0.7f;
					pos_v3.y += 2.69f - 0.24f * i;
					// The line goes one unit lower in z than the panel. Parenting afterwards keeps
					// this world position, and it makes the line hide together with the panel when
					// next_page deactivates it.
					pos_v3.z--;
					gObj.transform.position = pos_v3;
					gObj.transform.parent = this.gameObject.transform;
					// Greedy fill from the first unplaced word j. Append the next word, render it,
					// and keep it while the width stays under the limit or nothing fits yet. For example, with limit
					// 6.534, if "a b c" measures 6.1 and "a b c d" measures 6.8, the line shows "a
					// b c" and j and k both point at "d".
					for (k = j; k < bufWords.Length; k++) {
						if (String.IsNullOrEmpty(firstStepinRow) == true) {
							firstStepinRow = bufWords[k];
						} else {
							firstStepinRow = firstStepinRow + " " + bufWords[k];
						}
						tm.text = firstStepinRow;
						// The width test reads the MeshRenderer bounds right after tm.text
						// changes, so it relies on them already matching the candidate text.
						if (mr.bounds.size.x < maxSizeHelpTextMg || String.IsNullOrEmpty(secondStepinRow) == true) {
							j++;
							secondStepinRow = firstStepinRow;
						} else {
							tm.text = secondStepinRow; 
							break;
						}
					}
					// The next line of the same paragraph moves 0.24 units down.
					i++;
		        } // while (k < bufWords.Length)
			} // if (bufWords.Length != 0) {
			else {
				Debug.Log("NO XML");
			}
		} // xxx if (xml_processing.GetLastXmlOperState() == true)
	
		// Paragraph 2 repeats the steps with its own template, list and top offset 1.41. Paragraph
		// 1 therefore has room for lines i = 0 to 5 (2.69 down to 1.49) before passing 1.41.
		xml_processing.ReadTagFromXmlFile(En_typeXml.minigame_help, "help_stroka2");
		if (xml_processing.GetLastXmlOperState() == true) {
			text_atrrib = xml_processing.GetXmlAttrValue("text");
			bufWords = text_atrrib.Split(' ');
			i = 0;
			j = 0;
			k = 0;
			if (bufWords.Length != 0) {
				while (k < bufWords.Length) 
		        {
					firstStepinRow = String.Empty;
					secondStepinRow = String.Empty;
					gObj = (GameObject)(Instantiate(help_stroka_2));
					DestroyImmediate(gObj.GetComponent<text_template_mg_help_class>());
					gObj.SetActive(true);	
					TextMesh tm = gObj.GetComponent<TextMesh>();
					tm.text = String.Empty;
					MeshRenderer mr = gObj.GetComponent(typeof(MeshRenderer)) as MeshRenderer;	
					List_help_stroka_2.Add(gObj);
					pos_v3 = this.gameObject.transform.position;
					pos_v3.x += 0.7f;
					pos_v3.y += 1.41f - 0.24f * i;
					pos_v3.z--;
					gObj.transform.position = pos_v3;
					gObj.transform.parent = this.gameObject.transform;
					for (k = j; k < bufWords.Length; k++) {
						if (String.IsNullOrEmpty(firstStepinRow) == true) {
							firstStepinRow = bufWords[k];
						} else {
							firstStepinRow = firstStepinRow + " " + bufWords[k];
						}
						tm.text = firstStepinRow;
						if (mr.bounds.size.x < maxSizeHelpTextMg || String.IsNullOrEmpty(secondStepinRow) == true) {
							j++;
							secondStepinRow = firstStepinRow;
						} else {
							tm.text = secondStepinRow; 
							break;
						}
					}
					i++;
		        } // while (k < bufWords.Length)
			} // if (bufWords.Length != 0) {
			else {
				Debug.Log("NO XML");
			}
		} // xxx if (xml_processing.GetLastXmlOperState() == true)
				
		// Paragraph 3 starts at 0.79, so paragraph 2 has room for three lines (1.41, 1.17, 0.93)
		// above it.
		xml_processing.ReadTagFromXmlFile(En_typeXml.minigame_help, "help_stroka3");
		if (xml_processing.GetLastXmlOperState() == true) {
			text_atrrib = xml_processing.GetXmlAttrValue("text");
			bufWords = text_atrrib.Split(' ');
			i = 0;
			j = 0;
			k = 0;
			if (bufWords.Length != 0) {
				while (k < bufWords.Length) 
		        {
					firstStepinRow = String.Empty;
					secondStepinRow = String.Empty;
					gObj = (GameObject)(Instantiate(help_stroka_3));
					DestroyImmediate(gObj.GetComponent<text_template_mg_help_class>());
					gObj.SetActive(true);	
					TextMesh tm = gObj.GetComponent<TextMesh>();
					tm.text = String.Empty;
					MeshRenderer mr = gObj.GetComponent(typeof(MeshRenderer)) as MeshRenderer;	
					List_help_stroka_3.Add(gObj);
					pos_v3 = this.gameObject.transform.position;
					pos_v3.x += 0.7f;
					pos_v3.y += 0.79f - 0.24f * i;
					pos_v3.z--;
					gObj.transform.position = pos_v3;
					gObj.transform.parent = this.gameObject.transform;
					for (k = j; k < bufWords.Length; k++) {
						if (String.IsNullOrEmpty(firstStepinRow) == true) {
							firstStepinRow = bufWords[k];
						} else {
							firstStepinRow = firstStepinRow + " " + bufWords[k];
						}
						tm.text = firstStepinRow;
						if (mr.bounds.size.x < maxSizeHelpTextMg || String.IsNullOrEmpty(secondStepinRow) == true) {
							j++;
							secondStepinRow = firstStepinRow;
						} else {
							tm.text = secondStepinRow; 
							break;
						}
					}
					i++;
		        } // while (k < bufWords.Length)
			} // if (bufWords.Length != 0) {
			else {
				Debug.Log("NO XML");
			}
		} // xxx if (xml_processing.GetLastXmlOperState() == true)
		
		// Paragraph 4 starts at 0.39, only 0.40 below paragraph 3, which leaves paragraph 3 two
		// lines (0.79 and 0.55).
		xml_processing.ReadTagFromXmlFile(En_typeXml.minigame_help, "help_stroka4");
		if (xml_processing.GetLastXmlOperState() == true) {
			text_atrrib = xml_processing.GetXmlAttrValue("text");
			bufWords = text_atrrib.Split(' ');
			i = 0;
			j = 0;
			k = 0;
			if (bufWords.Length != 0) {
				while (k < bufWords.Length) 
		        {
					firstStepinRow = String.Empty;
					secondStepinRow = String.Empty;
					gObj = (GameObject)(Instantiate(help_stroka_4));
					DestroyImmediate(gObj.GetComponent<text_template_mg_help_class>());
					gObj.SetActive(true);	
					TextMesh tm = gObj.GetComponent<TextMesh>();
					tm.text = String.Empty;
					MeshRenderer mr = gObj.GetComponent(typeof(MeshRenderer)) as MeshRenderer;	
					List_help_stroka_4.Add(gObj);
					pos_v3 = this.gameObject.transform.position;
					pos_v3.x += 0.7f;
					pos_v3.y += 0.39f - 0.24f * i;
					pos_v3.z--;
					gObj.transform.position = pos_v3;
					gObj.transform.parent = this.gameObject.transform;
					for (k = j; k < bufWords.Length; k++) {
						if (String.IsNullOrEmpty(firstStepinRow) == true) {
							firstStepinRow = bufWords[k];
						} else {
							firstStepinRow = firstStepinRow + " " + bufWords[k];
						}
						tm.text = firstStepinRow;
						if (mr.bounds.size.x < maxSizeHelpTextMg || String.IsNullOrEmpty(secondStepinRow) == true) {
							j++;
							secondStepinRow = firstStepinRow;
						} else {
							tm.text = secondStepinRow; 
							break;
						}
					}
					i++;
		        } // while (k < bufWords.Length)
			} // if (bufWords.Length != 0) {
			else {
				Debug.Log("NO XML");
			}
		} // xxx if (xml_processing.GetLastXmlOperState() == true)
		
		// Paragraph 5 starts at -0.06, leaving paragraph 4 two lines (0.39 and 0.15).
		xml_processing.ReadTagFromXmlFile(En_typeXml.minigame_help, "help_stroka5");
		if (xml_processing.GetLastXmlOperState() == true) {
			text_atrrib = xml_processing.GetXmlAttrValue("text");
			bufWords = text_atrrib.Split(' ');
			i = 0;
			j = 0;
			k = 0;
			if (bufWords.Length != 0) {
				while (k < bufWords.Length) 
		        {
					firstStepinRow = String.Empty;
					secondStepinRow = String.Empty;
					gObj = (GameObject)(Instantiate(help_stroka_5));
					DestroyImmediate(gObj.GetComponent<text_template_mg_help_class>());
					gObj.SetActive(true);	
					TextMesh tm = gObj.GetComponent<TextMesh>();
					tm.text = String.Empty;
					MeshRenderer mr = gObj.GetComponent(typeof(MeshRenderer)) as MeshRenderer;	
					List_help_stroka_5.Add(gObj);
					pos_v3 = this.gameObject.transform.position;
					pos_v3.x += 0.7f;
					pos_v3.y += -0.06f - 0.24f * i;
					pos_v3.z--;
					gObj.transform.position = pos_v3;
					gObj.transform.parent = this.gameObject.transform;
					for (k = j; k < bufWords.Length; k++) {
						if (String.IsNullOrEmpty(firstStepinRow) == true) {
							firstStepinRow = bufWords[k];
						} else {
							firstStepinRow = firstStepinRow + " " + bufWords[k];
						}
						tm.text = firstStepinRow;
						if (mr.bounds.size.x < maxSizeHelpTextMg || String.IsNullOrEmpty(secondStepinRow) == true) {
							j++;
							secondStepinRow = firstStepinRow;
						} else {
							tm.text = secondStepinRow; 
							break;
						}
					}
					i++;
		        } // while (k < bufWords.Length)
			} // if (bufWords.Length != 0) {
			else {
				Debug.Log("NO XML");
			}
		} // xxx if (xml_processing.GetLastXmlOperState() == true)
		
		// Paragraph 6 starts at -0.57, leaving paragraph 5 three lines (-0.06, -0.30, -0.54).
		xml_processing.ReadTagFromXmlFile(En_typeXml.minigame_help, "help_stroka6");
		if (xml_processing.GetLastXmlOperState() == true) {
			text_atrrib = xml_processing.GetXmlAttrValue("text");
			bufWords = text_atrrib.Split(' ');
			i = 0;
			j = 0;
			k = 0;
			if (bufWords.Length != 0) {
				while (k < bufWords.Length) 
		        {
					firstStepinRow = String.Empty;
					secondStepinRow = String.Empty;
					gObj = (GameObject)(Instantiate(help_stroka_6));
					DestroyImmediate(gObj.GetComponent<text_template_mg_help_class>());
					gObj.SetActive(true);	
					TextMesh tm = gObj.GetComponent<TextMesh>();
					tm.text = String.Empty;
					MeshRenderer mr = gObj.GetComponent(typeof(MeshRenderer)) as MeshRenderer;	
					List_help_stroka_6.Add(gObj);
					pos_v3 = this.gameObject.transform.position;
					pos_v3.x += 0.7f;
					pos_v3.y += -0.57f - 0.24f * i;
					pos_v3.z--;
					gObj.transform.position = pos_v3;
					gObj.transform.parent = this.gameObject.transform;
					for (k = j; k < bufWords.Length; k++) {
						if (String.IsNullOrEmpty(firstStepinRow) == true) {
							firstStepinRow = bufWords[k];
						} else {
							firstStepinRow = firstStepinRow + " " + bufWords[k];
						}
						tm.text = firstStepinRow;
						if (mr.bounds.size.x < maxSizeHelpTextMg || String.IsNullOrEmpty(secondStepinRow) == true) {
							j++;
							secondStepinRow = firstStepinRow;
						} else {
							tm.text = secondStepinRow; 
							break;
						}
					}
					i++;
		        } // while (k < bufWords.Length)
			} // if (bufWords.Length != 0) {
			else {
				Debug.Log("NO XML");
			}
		} // xxx if (xml_processing.GetLastXmlOperState() == true)
		
		// Paragraph 7 starts at -1.42, leaving paragraph 6 four lines (-0.57 down to -1.29).
		xml_processing.ReadTagFromXmlFile(En_typeXml.minigame_help, "help_stroka7");
		if (xml_processing.GetLastXmlOperState() == true) {
			text_atrrib = xml_processing.GetXmlAttrValue("text");
			bufWords = text_atrrib.Split(' ');
			i = 0;
			j = 0;
			k = 0;
			if (bufWords.Length != 0) {
				while (k < bufWords.Length) 
		        {
					firstStepinRow = String.Empty;
					secondStepinRow = String.Empty;
					gObj = (GameObject)(Instantiate(help_stroka_7));
                    DestroyImmediate(gObj.GetComponent<text_template_mg_help_class>());
                    gObj.SetActive(true);	
					TextMesh tm = gObj.GetComponent<TextMesh>();
					tm.text = String.Empty;
					MeshRenderer mr = gObj.GetComponent(typeof(MeshRenderer)) as MeshRenderer;	
					List_help_stroka_7.Add(gObj);
					pos_v3 = this.gameObject.transform.position;
					pos_v3.x += 0.7f;
					pos_v3.y += -1.42f - 0.24f * i;
					pos_v3.z--;
					gObj.transform.position = pos_v3;
					gObj.transform.parent = this.gameObject.transform;
					for (k = j; k < bufWords.Length; k++) {
						if (String.IsNullOrEmpty(firstStepinRow) == true) {
							firstStepinRow = bufWords[k];
						} else {
							firstStepinRow = firstStepinRow + " " + bufWords[k];
						}
						tm.text = firstStepinRow;
						if (mr.bounds.size.x < maxSizeHelpTextMg || String.IsNullOrEmpty(secondStepinRow) == true) {
							j++;
							secondStepinRow = firstStepinRow;
						} else {
							tm.text = secondStepinRow; 
							break;
						}
					}
					i++;
		        } // while (k < bufWords.Length)
			} // if (bufWords.Length != 0) {
			else {
				Debug.Log("NO XML");
			}
		} // xxx if (xml_processing.GetLastXmlOperState() == true)
		
		// Paragraph 8 is the lowest block, at -2.21. Paragraph 7 gets four lines (-1.42 down to
		// -2.14), and nothing below limits paragraph 8.
		xml_processing.ReadTagFromXmlFile(En_typeXml.minigame_help, "help_stroka8");
		if (xml_processing.GetLastXmlOperState() == true) {
			text_atrrib = xml_processing.GetXmlAttrValue("text");
			bufWords = text_atrrib.Split(' ');
			i = 0;
			j = 0;
			k = 0;
			if (bufWords.Length != 0) {
				while (k < bufWords.Length) 
		        {
					firstStepinRow = String.Empty;
					secondStepinRow = String.Empty;
					gObj = (GameObject)(Instantiate(help_stroka_8));
					DestroyImmediate(gObj.GetComponent<text_template_mg_help_class>());
					gObj.SetActive(true);	
					TextMesh tm = gObj.GetComponent<TextMesh>();
					tm.text = String.Empty;
					MeshRenderer mr = gObj.GetComponent(typeof(MeshRenderer)) as MeshRenderer;	
					List_help_stroka_8.Add(gObj);
					pos_v3 = this.gameObject.transform.position;
					pos_v3.x += 0.7f;
					pos_v3.y += -2.21f - 0.24f * i;
					pos_v3.z--;
					gObj.transform.position = pos_v3;
					gObj.transform.parent = this.gameObject.transform;
					for (k = j; k < bufWords.Length; k++) {
						if (String.IsNullOrEmpty(firstStepinRow) == true) {
							firstStepinRow = bufWords[k];
						} else {
							firstStepinRow = firstStepinRow + " " + bufWords[k];
						}
						tm.text = firstStepinRow;
						if (mr.bounds.size.x < maxSizeHelpTextMg || String.IsNullOrEmpty(secondStepinRow) == true) {
							j++;
							secondStepinRow = firstStepinRow;
						} else {
							tm.text = secondStepinRow; 
							break;
						}
					}
					i++;
		        } // while (k < bufWords.Length)
			} // if (bufWords.Length != 0) {
			else {
				Debug.Log("NO XML");
			}
		} // xxx if (xml_processing.GetLastXmlOperState() == true)
			
		// Switches every built line on at the end of the first build; a paragraph whose tag failed
		// to load has an empty list and adds nothing.
		foreach (var myItem in List_help_stroka_1) {
			myItem.SetActive(true);
		}
		foreach (var myItem in List_help_stroka_2) {
			myItem.SetActive(true);
		}
		foreach (var myItem in List_help_stroka_3) {
			myItem.SetActive(true);
		}
		foreach (var myItem in List_help_stroka_4) {
			myItem.SetActive(true);
		}
		foreach (var myItem in List_help_stroka_5) {
			myItem.SetActive(true);
		}
		foreach (var myItem in List_help_stroka_6) {
			myItem.SetActive(true);
		}
		foreach (var myItem in List_help_stroka_7) {
			myItem.SetActive(true);
		}
		foreach (var myItem in List_help_stroka_8) {
			myItem.SetActive(true);
		}
	}
	//************************************
	void unlock() {
		// Lifts the mouse lock of type full through ControlMouseEvents.
		ControlMouseEvents.UnLockMouseEvent(ControlMouseEvents.En_typeLockMouse.full, null);
	}
	//************************************
	public void next_page() {
		// Hides paragraph 1's lines directly, then deactivates this object, which hides every line
		// because all of them are its children. This matches help_begin's repeat path, which
		// re-enables list 1.
		foreach (var myItem in List_help_stroka_1) {
			myItem.SetActive(false);
		}
		this.gameObject.SetActive(false);
	}
	//------------------------------------
	void Update () {
	
	}
	//----------------------------
}
