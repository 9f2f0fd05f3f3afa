    /*
     * Types queued console text into a UI Text one piece at a time. StartCR launches TypeText and
     * first cancels any run still in progress. TypeText reads the shared buffer
     * ActionsF.consoleCode.textToAdd, appends one piece every 0.01 seconds, then empties the
     * buffer. coroutineStarted and typingCoroutine track the live run so StartCR and StopCR can
     * halt it.
     */
    using UnityEngine;
    using System.Collections;
    using UnityEngine.UI;
    using System.Linq;
    
    public class FConsoleCodePrefab : FContentPrefab
    {
        public Animator mainAnm;
        public Text coding;
        private bool coroutineStarted;
        private Coroutine typingCoroutine;

        private IEnumerator TypeText()
        {
            // When paused or restarting, the coroutine ends at once and leaves both the buffer and
            // the flag untouched, so the queued text waits for a later start.
            if (!IFSCL.VarG.modePause && !RAZ.restarting)
            {
                coroutineStarted = true;
                var words = ActionsF.consoleCode.textToAdd.Split('　').ToArray();

                foreach (var word in words)
                {
                    coding.text += word;
                    // Caps the display length: at 2205 characters, Substring(2145, 60) keeps only
                    // the last 60.
                    if (coding.text.Length > 2200)
                    {
                        coding.text = coding.text.Substring(coding.text.Length - 60 , 60);
                    }
                    yield return new WaitForSeconds(.01f);
                }

                // Emptying the buffer here means the next run types only text queued after this
                // one.
                ActionsF.consoleCode.textToAdd = "";
                StopCoroutine(TypeText());
                coroutineStarted = false;
            }
        }

        public void EffacerTexteIntro()
        {
            coding.text = "";
        }

        public void StopCR()
        {
            if (typingCoroutine != null)
            {
                StopCoroutine(typingCoroutine);
            }
            // The flag is cleared even when no run was ever started.
            coroutineStarted = false;
        }

        public void StartingCodeIntro()
        {
            ActionsF.consoleCode.StartingCodeIntro();
        }

        public void StartCR()
        {
            // Stopping the old run first keeps two runs from interleaving their pieces into the
            // same Text.
            if (coroutineStarted && typingCoroutine != null)
            {
                StopCoroutine(typingCoroutine);
            }
            typingCoroutine = StartCoroutine(TypeText());
        }

	// Other names its callers use for the members above.
	public void __BB_OBFUSCATOR_10() { StartCR(); }
	public void __BB_OBFUSCATOR_11() { StartCR(); }
	public void __BB_OBFUSCATOR_13() { StartCR(); }
	public void __BB_OBFUSCATOR_17() { StartCR(); }
	public void __BB_OBFUSCATOR_21() { StartCR(); }
	public void __BB_OBFUSCATOR_27() { StartCR(); }
	public void __BB_OBFUSCATOR_29() { StartCR(); }
	public void __BB_OBFUSCATOR_3() { StartCR(); }
	public void __BB_OBFUSCATOR_30() { StartCR(); }
	public void __BB_OBFUSCATOR_33() { StartCR(); }
	public void __BB_OBFUSCATOR_35() { StartCR(); }
	public void __BB_OBFUSCATOR_38() { StartCR(); }
	public void __BB_OBFUSCATOR_4() { StartCR(); }
	public void __BB_OBFUSCATOR_40() { StartCR(); }
	public void __BB_OBFUSCATOR_6() { StartCR(); }
	public void __BB_OBFUSCATOR_8() { StartCR(); }
    }
