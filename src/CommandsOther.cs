/*
 * Checks a typed command against a fixed table of keywords and, on a match, prints a single blue
 * reply line through MSG.AffMultiple, returning true. Matching is an exact, case-sensitive string
 * comparison, and several spellings of one keyword share a reply by stacking case labels. Only one
 * keyword group changes game state: it sets a global flag on VarG, and only outside mission mode.
 * In mission mode that group behaves like an unknown command: nothing is printed and the method
 * returns false. Any input with no matching label also returns false.
 */
using UnityEngine;
using IFSCL;

public partial class CommandsOther : MonoBehaviour
{
	/// <summary>
	/// Returns true when cmd matched a keyword and a reply was printed, and false otherwise.
	/// Because the switch compares strings exactly, "codelyoko" prints a reply and returns true,
	/// while "CodeLyoko" or "code lyoko" fall to default and return false. A null cmd matches no
	/// case label, so it also reaches default and returns false.
	/// </summary>
	public static bool ClavierCMD(string cmd)
	{
		// Starts as true so each matched case only needs to print and break; just two paths clear
		// it, the default branch and the mission-mode branch below.
		bool result = true;
		switch (cmd)
		{
			// Six alternative spellings all lead to the same branch, so any one of them triggers
			// the same effect.
			case "alexhirch":
			case "alexhirsh":
			case "alexirsh":
			case "alexirsch":
			case "alexirch":
			case "alexhirsch":
				// The flag is only set when mission mode is off; during a mission the keyword is
				// refused rather than acknowledged.
				if (!VarG.ModeMission)
				{
					// This method only ever sets the flag to true and never clears it, so
					// repeating the keyword has no further effect on state.
					VarG.cipherEasterEgg = true;
					MSG.AffMultiple("you should watch the tv a bit more...", MSGcolor.blue);
				}
				else
				{
					// The result is reported as false, as for an unrecognised command, so in
					// mission mode the keyword gives no sign that it exists.
					result = false;
				}
				break;
			// From here on, each case prints a fixed line and returns true without touching any
			// other state.
			case "codelyoko":
				MSG.AffMultiple("what else?", MSGcolor.blue);
				break;
			case "ifscl":
				MSG.AffMultiple("too meta", MSGcolor.blue);
				break;
			case "barbara":
				MSG.AffMultiple("still dead apparently", MSGcolor.blue);
				break;
			// The second label includes the apostrophe, so the input must contain it exactly as
			// written to match.
			case "dontblink":
			case "don'tblink":
				MSG.AffMultiple("don't ever blink, blink and you're dead", MSGcolor.blue);
				break;
			case "dennoucoil":
			case "dennocoil":
				MSG.AffMultiple("me saatchi", MSGcolor.blue);
				break;
			// Seven labels share one reply; adding another spelling only needs one more case label
			// here.
			case "thirteendoctor":
			case "treiziemedocteur":
			case "doctor13":
			case "doctor13th":
			case "doctorthirteen":
			case "jodiewhittaker":
			case "jodie":
				MSG.AffMultiple("the new original, you might say!", MSGcolor.blue);
				break;
			case "capaldi":
				MSG.AffMultiple("malcom tucker?", MSGcolor.blue);
				break;
			case "master":
				MSG.AffMultiple("regenerate!", MSGcolor.blue);
				break;
			case "missy":
				MSG.AffMultiple("come to paradise?", MSGcolor.blue);
				break;
			case "torchwood":
				MSG.AffMultiple("poor ianto...", MSGcolor.blue);
				break;
			case "jackharkness":
			case "harkness":
				MSG.AffMultiple("hello handsome!", MSGcolor.blue);
				break;
			case "sweetheart":
				MSG.AffMultiple("It's Gwen, not sweetheart. One syllable, I'm sure you can manage it.", MSGcolor.blue);
				break;
			case "rassilon":
				MSG.AffMultiple("james bond?", MSGcolor.blue);
				break;
			case "twelfth":
			case "twelve":
				MSG.AffMultiple("shut up!", MSGcolor.blue);
				break;
			case "silencewillfall":
				MSG.AffMultiple("silence must fall would be a better translation", MSGcolor.blue);
				break;
			case "rory":
				MSG.AffMultiple("the man who dies again and again", MSGcolor.blue);
				break;
			case "pond":
				MSG.AffMultiple("come along!", MSGcolor.blue);
				break;
			case "brilliant":
				MSG.AffMultiple("doctor who: a brilliant game?", MSGcolor.blue);
				break;
			case "geronimo":
				MSG.AffMultiple("come along pond!", MSGcolor.blue);
				break;
			case "fantastic":
				MSG.AffMultiple("allons-y!", MSGcolor.blue);
				break;
			case "amicool":
				MSG.AffMultiple("of course you are...", MSGcolor.blue);
				break;
			case "exterminate":
				MSG.AffMultiple("delete!", MSGcolor.blue);
				break;
			case "dalek":
				MSG.AffMultiple("exterminate!", MSGcolor.blue);
				break;
			// A short common word like this also counts as a command, so typing exactly "me"
			// prints the reply and returns true.
			case "me":
				MSG.AffMultiple("ashildr? is that you?", MSGcolor.blue);
				break;
			case "hybrid":
				MSG.AffMultiple("hell bent!", MSGcolor.blue);
				break;
			case "timelord":
				MSG.AffMultiple("in a pocket universe", MSGcolor.blue);
				break;
			case "tardis":
				MSG.AffMultiple("shut up and bring me to the stars!", MSGcolor.blue);
				break;
			case "bigbadwolf":
				MSG.AffMultiple("rose? is that you?", MSGcolor.blue);
				break;
			case "kidneys":
				MSG.AffMultiple("i don't like the color", MSGcolor.blue);
				break;
			case "rose":
				MSG.AffMultiple("tyler ?", MSGcolor.blue);
				break;
			case "clara":
				MSG.AffMultiple("who?", MSGcolor.blue);
				break;
			case "oswin":
				MSG.AffMultiple("oswald", MSGcolor.blue);
				break;
			case "doctor":
				MSG.AffMultiple("who?", MSGcolor.blue);
				break;
			case "donna":
			case "donnanoble":
				MSG.AffMultiple("donna has been saved", MSGcolor.blue);
				break;
			case "doctorwho":
				MSG.AffMultiple("wuuuiiiiuuuuu", MSGcolor.blue);
				break;
			case "river":
			case "riversong":
			case "melodypond":
			case "melody":
				MSG.AffMultiple("hello sweetie!", MSGcolor.blue);
				break;
			case "screwdriver":
				MSG.AffMultiple("it doesn't work on wood", MSGcolor.blue);
				break;
			case "raggedyman":
				MSG.AffMultiple("goodbye!", MSGcolor.blue);
				break;
			case "gravityfalls":
				MSG.AffMultiple("stan?", MSGcolor.blue);
				break;
			case "stan":
				MSG.AffMultiple("I need all those journals", MSGcolor.blue);
				break;
			case "dipper":
				MSG.AffMultiple("where's mabel?", MSGcolor.blue);
				break;
			case "mabel":
				MSG.AffMultiple("where's dipper?", MSGcolor.blue);
				break;
			case "charlie":
				MSG.AffMultiple("is another genocide worth it?", MSGcolor.blue);
				break;
			case "ram":
				MSG.AffMultiple("the boy that hears a thousand of applause when he walks into a room", MSGcolor.blue);
				break;
			case "april":
				MSG.AffMultiple("co-owner of a lonely heart", MSGcolor.blue);
				break;
			case "tanya":
				MSG.AffMultiple("hopefully my mom wasn't there", MSGcolor.blue);
				break;
			case "missquill":
			case "quill":
				MSG.AffMultiple("This is slavery", MSGcolor.blue);
				break;
			case "class":
				MSG.AffMultiple("For tonight we might die", MSGcolor.blue);
				break;
			case "irene":
			case "ireneadler":
				MSG.AffMultiple("I was just playing a game...", MSGcolor.blue);
				break;
			case "sherlock":
			case "sherlockholmes":
				MSG.AffMultiple("The game is on!", MSGcolor.blue);
				break;
			case "mycroft":
			case "mycroftholmes":
				MSG.AffMultiple("We have solid information. An attack is coming.", MSGcolor.blue);
				break;
			case "mary":
			case "marymorstan":
				MSG.AffMultiple("I like him", MSGcolor.blue);
				break;
			case "johnwatson":
			case "watson":
				// The reply uses a typographic apostrophe rather than a plain one, so that exact
				// character is what gets displayed.
				MSG.AffMultiple("People want to know you’re human", MSGcolor.blue);
				break;
			case "jimmoriarty":
			case "moriarty":
				MSG.AffMultiple("Sorry. Wrong day to die", MSGcolor.blue);
				break;
			case "mollyhooper":
			case "hooper":
				MSG.AffMultiple("No, not that hopper...", MSGcolor.blue);
				break;
			case "sherlocked":
				MSG.AffMultiple("poor irene..", MSGcolor.blue);
				break;
			case "leonardnimoy":
			case "nimoy":
			case "spock":
				MSG.AffMultiple("rip", MSGcolor.blue);
				break;
			case "startrek":
				MSG.AffMultiple("live long and prosper", MSGcolor.blue);
				break;
			case "stargate":
				MSG.AffMultiple("one more season!", MSGcolor.blue);
				break;
			case "starwars":
				MSG.AffMultiple("wait till episodes 8 & 9!", MSGcolor.blue);
				break;
			case "lyokoconquerors":
			case "lyokoconqueror":
				MSG.AffMultiple("google it now!", MSGcolor.blue);
				break;
			case "sense8":
				MSG.AffMultiple("what's up?", MSGcolor.blue);
				break;
			case "lito":
				MSG.AffMultiple("hernando! where are you?", MSGcolor.blue);
				break;
			case "sun":
				MSG.AffMultiple("help me!", MSGcolor.blue);
				break;
			case "nomi":
				MSG.AffMultiple("I want the weeding with amanita!", MSGcolor.blue);
				break;
			case "wachowski":
				MSG.AffMultiple("Good girls! Gimme more!", MSGcolor.blue);
				break;
			case "bokurano":
				MSG.AffMultiple("one more death...", MSGcolor.blue);
				break;
			case "evangelion":
				MSG.AffMultiple("damn shinji! go into this stupid robot now!", MSGcolor.blue);
				break;
			case "shinji":
				MSG.AffMultiple("june 6 2001 - june 6 again? coincidence?", MSGcolor.blue);
				break;
			case "misato":
				MSG.AffMultiple("shinji, move your ass!", MSGcolor.blue);
				break;
			case "homer":
				MSG.AffMultiple("duff?", MSGcolor.blue);
				break;
			case "marge":
				MSG.AffMultiple("homer!", MSGcolor.blue);
				break;
			case "bart":
				MSG.AffMultiple("lisa!", MSGcolor.blue);
				break;
			case "lisa":
				MSG.AffMultiple("bart!", MSGcolor.blue);
				break;
			case "maggie":
				MSG.AffMultiple("margaret 'maggie'", MSGcolor.blue);
				break;
			case "her":
				MSG.AffMultiple("such a fascinating movie...", MSGcolor.blue);
				break;
			// Unlike the other replies this one is not in English, but it goes through the same
			// call and still returns true.
			case "groscaramelmou":
				MSG.AffMultiple("bien tenté Jérémie, mais celle là, je l'ai désactivé...", MSGcolor.blue);
				break;
			// Every string without a matching label ends here, including null and the empty
			// string, and nothing is printed.
			default:
				result = false;
				break;
		}
		// A single return point reports whether the command was consumed: true for every matched
		// case except the refused mission-mode keyword.
		return result;
	}
}
