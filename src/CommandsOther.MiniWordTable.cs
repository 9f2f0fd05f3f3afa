/*
 * Checks a command string against two fixed commands and, on an exact match, posts a blue message
 * through MSG.
 */
using UnityEngine;

public partial class CommandsOther : MonoBehaviour
{
    public static bool __BB_OBFUSCATOR_12(string cmd)
	{
		// Stays true for every input, matched or not.
		bool handled = true;
		switch (gc.ComputeStringHash(cmd)) {
		case 196u:
			switch (cmd) {
			case "_BlendOp":
				MSG.__BB_OBFUSCATOR_9 ("_BlendOp", MSGcolor.blue);
				break;
			}
			break;
		case 4294967192u:
			switch (cmd) {
			case "IS MAZE BATTLE":
				MSG.__BB_OBFUSCATOR_9 ("Monter_vehicule CALL : current Transition : ", MSGcolor.blue);
				break;
			}
			break;
		}
		return handled;
	}

}
