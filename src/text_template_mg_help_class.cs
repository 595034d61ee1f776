/*
 * Marks a help-panel line template (help_stroka_N). sc01_help_class removes it from each line it
 * clones, so only the templates carry it.
 */
using UnityEngine;

public class text_template_mg_help_class : MonoBehaviour {
}
