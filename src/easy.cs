/*
 * Runs one board of an arithmetic puzzle on Unity's immediate-mode GUI: twenty-nine number tiles,
 * one bracket tile, an operator row and a pause menu, all drawn by OnGUI from this component's
 * fields. Start fills the tiles with random values before the first frame. OnGUI turns accepted
 * taps into calls to islemler, which builds the expression text in islemdetay and grows the
 * pending points in puan. After "=", the next tile is judged: islemler evaluates the text with the
 * UnityScript evaluator and compares the result with that tile's value. The nested context classes
 * are built with this component as their domain provider, and GetEvaluationDomain hands them one
 * lazily created domain. Update only watches the Android back and menu keys, which switch OnGUI to
 * a pause menu that stores the best score in PlayerPrefs.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using Boo.Lang;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Scripting;
using UnityScript.Scripting.Pipeline;

/// <summary>
/// Implements IEvaluationDomainProvider so it can be passed as the container when IslemBaglami and
/// GuiBaglami are created; the three interface methods at the end supply the domain, the imported
/// namespaces and the assembly list used by Eval.
/// </summary>
[Serializable]
public class easy : MonoBehaviour, IEvaluationDomainProvider
{
    /// <summary>
    /// Clip played when "=" is accepted and when the save-texture button opens the pause menu.
    /// </summary>
    public AudioClip btnsound;
    /// <summary>
    /// Clip played on every accepted number-tile tap and on every accepted bracket wrap.
    /// </summary>
    public AudioClip btnumber;
    /// <summary>
    /// Clip played by islemler when the evaluated expression equals the tapped tile.
    /// </summary>
    public AudioClip dogru;
    /// <summary>
    /// Clip played by islemler on a wrong answer, together with a vibration.
    /// </summary>
    public AudioClip yanlis;
    public AudioClip esittir;
    /// <summary>
    /// Clip played when an operator button is accepted, before islemler appends the symbol.
    /// </summary>
    public AudioClip islem;
    /// <summary>
    /// Image drawn on the sixth button of the operator row; pressing that button opens the pause
    /// menu, and the high score is only written by the menu's own buttons.
    /// </summary>
    public Texture savetexture;
    /// <summary>
    /// Expression the player is building, as plain text such as "3+5*2", which Eval reads directly.
    /// After a wrong answer it holds feedback framed by "|" instead, and a leading "|" is how
    /// islemler and the "=" button recognise that state.
    /// </summary>
    private string islemdetay;
    /// <summary>
    /// True between an accepted "=" and the next tile tap. While it is set, the next tile is taken
    /// as the answer instead of being appended, operator buttons are refused, and the number-tile
    /// guard is skipped.
    /// </summary>
    private bool islemsonucla;
    /// <summary>
    /// Points riding on the current expression: set to 2 by its first tile, doubled by "+" or "-"
    /// and tripled by "*" or "/", added to skor on a right answer and reset to 0 on any answer.
    /// Example: 3, +, 5, *, 2 gives 2, 4, 12.
    /// </summary>
    private int puan;
    /// <summary>
    /// Running total shown as Score. It gains puan on a right answer and loses a flat 100 on a
    /// wrong one, so it can go below zero.
    /// </summary>
    private int skor;
    /// <summary>
    /// When true, OnGUI draws only the pause menu. Update's Android keys or the save-texture button
    /// set it; only the menu's resume button clears it.
    /// </summary>
    private bool exitbtn;
    /// <summary>
    /// The fields below pair up by row and column digits: sayiRC is the value Start draws for row
    /// R, column C, and destroyRC stays true while that tile is still shown. An accepted number tap
    /// sets it false, and nothing sets it true again.
    /// </summary>
    private int sayi11;
    private bool destroy11;
    private int sayi12;
    private bool destroy12;
    private int sayi13;
    private bool destroy13;
    private int sayi14;
    private bool destroy14;
    private int sayi15;
    private bool destroy15;
    private int sayi21;
    private bool destroy21;
    private int sayi22;
    private bool destroy22;
    private int sayi23;
    private bool destroy23;
    private int sayi24;
    private bool destroy24;
    private int sayi25;
    private bool destroy25;
    private int sayi31;
    private bool destroy31;
    private int sayi32;
    private bool destroy32;
    private int sayi33;
    private bool destroy33;
    private int sayi34;
    private bool destroy34;
    private int sayi35;
    private bool destroy35;
    private int sayi41;
    private bool destroy41;
    private int sayi42;
    private bool destroy42;
    private int sayi43;
    private bool destroy43;
    private int sayi44;
    private bool destroy44;
    private int sayi45;
    private bool destroy45;
    private int sayi51;
    private bool destroy51;
    private int sayi52;
    private bool destroy52;
    private int sayi53;
    private bool destroy53;
    private int sayi54;
    private bool destroy54;
    private int sayi55;
    private bool destroy55;
    private int sayi61;
    private bool destroy61;
    private int sayi62;
    private bool destroy62;
    private int sayi63;
    private bool destroy63;
    private int sayi64;
    private bool destroy64;
    private int sayi65;
    private bool destroy65;
    /// <summary>
    /// Created on the first request through GetEvaluationDomain and returned again on every later
    /// request by this component.
    /// </summary>
    private EvaluationDomain __eval_domain;

    /// <summary>
    /// All thirty tiles start visible.
    /// </summary>
    public easy()
    {
        // Starts as an empty string rather than null because islemler and every OnGUI guard read
        // Length and Substring on it from the first frame.
        this.islemdetay = string.Empty;
        // Here "visible" means the tile is drawn and can be tapped. The flags are only ever
        // cleared afterwards, so a used tile stays off the board until a new instance is created.
        this.destroy11 = true;
        this.destroy12 = true;
        this.destroy13 = true;
        this.destroy14 = true;
        this.destroy15 = true;
        this.destroy21 = true;
        this.destroy22 = true;
        this.destroy23 = true;
        this.destroy24 = true;
        this.destroy25 = true;
        this.destroy31 = true;
        this.destroy32 = true;
        this.destroy33 = true;
        this.destroy34 = true;
        this.destroy35 = true;
        this.destroy41 = true;
        this.destroy42 = true;
        this.destroy43 = true;
        this.destroy44 = true;
        this.destroy45 = true;
        this.destroy51 = true;
        this.destroy52 = true;
        this.destroy53 = true;
        this.destroy54 = true;
        this.destroy55 = true;
        this.destroy61 = true;
        this.destroy62 = true;
        this.destroy63 = true;
        this.destroy64 = true;
        this.destroy65 = true;
    }

    /// <summary>
    /// Runs once before the first Update or OnGUI call, so every tile has a value before the board
    /// is first drawn.
    /// </summary>
    public virtual void Start()
    {
        // With int arguments Random.Range excludes the upper bound, so rows 1 to 3 get single
        // digits 1 to 9. None can be 0, which islemler relies on, because a deger of 0 marks an
        // operator call.
        this.sayi11 = UnityEngine.Random.Range(1, 10);
        this.sayi12 = UnityEngine.Random.Range(1, 10);
        this.sayi13 = UnityEngine.Random.Range(1, 10);
        this.sayi14 = UnityEngine.Random.Range(1, 10);
        this.sayi15 = UnityEngine.Random.Range(1, 10);
        this.sayi21 = UnityEngine.Random.Range(1, 10);
        this.sayi22 = UnityEngine.Random.Range(1, 10);
        this.sayi23 = UnityEngine.Random.Range(1, 10);
        this.sayi24 = UnityEngine.Random.Range(1, 10);
        this.sayi25 = UnityEngine.Random.Range(1, 10);
        this.sayi31 = UnityEngine.Random.Range(1, 10);
        this.sayi32 = UnityEngine.Random.Range(1, 10);
        this.sayi33 = UnityEngine.Random.Range(1, 10);
        this.sayi34 = UnityEngine.Random.Range(1, 10);
        this.sayi35 = UnityEngine.Random.Range(1, 10);
        // Rows 4 and 5 get two-digit values 10 to 98; the upper bound is again excluded.
        this.sayi41 = UnityEngine.Random.Range(10, 99);
        this.sayi42 = UnityEngine.Random.Range(10, 99);
        this.sayi43 = UnityEngine.Random.Range(10, 99);
        this.sayi44 = UnityEngine.Random.Range(10, 99);
        this.sayi45 = UnityEngine.Random.Range(10, 99);
        this.sayi51 = UnityEngine.Random.Range(10, 99);
        this.sayi52 = UnityEngine.Random.Range(10, 99);
        this.sayi53 = UnityEngine.Random.Range(10, 99);
        this.sayi54 = UnityEngine.Random.Range(10, 99);
        this.sayi55 = UnityEngine.Random.Range(10, 99);
        // Row 6 gets three-digit values 100 to 998.
        this.sayi61 = UnityEngine.Random.Range(100, 999);
        this.sayi62 = UnityEngine.Random.Range(100, 999);
        this.sayi63 = UnityEngine.Random.Range(100, 999);
        this.sayi64 = UnityEngine.Random.Range(100, 999);
        this.sayi65 = UnityEngine.Random.Range(100, 999);
        // Starts in building mode, so the first tile tap is appended to the expression rather than
        // judged as an answer.
        this.islemsonucla = false;
    }

    /// <summary>
    /// Only reacts to input on Android; on other platforms the pause menu is reached through the
    /// save-texture button.
    /// </summary>
    public virtual void Update()
    {
        if (UnityEngine.Application.platform == UnityEngine.RuntimePlatform.Android)
        {
            // GetKey is true on every frame the key is held, so the flag may be set repeatedly. It
            // is only ever set here, never toggled, so holding the key cannot close the menu
            // again.
            if (UnityEngine.Input.GetKey(UnityEngine.KeyCode.Escape))
                this.exitbtn = true;
            if (UnityEngine.Input.GetKey(UnityEngine.KeyCode.Menu))
                this.exitbtn = true;
        }
    }

    /// <summary>
    /// Single entry point for board input. parametre "0" with a tile value either appends that
    /// number or judges it as the answer; an operator symbol with deger 0 appends that operator.
    /// Callers check the expression's ending before calling, and this method does not check it
    /// again.
    /// </summary>
    public virtual void islemler(System.String parametre, int deger)
    {
        // A fresh context carries this call's arguments and is handed to each Eval made in this
        // call, with this component passed as its domain provider.
        easy.IslemBaglami baglam = new easy.IslemBaglami(this);
        baglam.parametre = parametre;
        baglam.deger = deger;
        baglam.islemsonucu = default(int);
        // A leading "|" means the text is wrong-answer feedback, not an expression. Any call
        // clears it. A number tap then carries on and starts the new expression, while an operator
        // call (deger 0) stops here, so feedback is never extended. Example: feedback "| 8 ? 7 |"
        // followed by tile 4 leaves "4".
        if (islemdetay.Length > 0 && islemdetay.Substring(0, 1) == "|")
        {
            this.islemdetay = string.Empty;
            if (baglam.deger == 0)
                return;
        }

        // Answer mode: the whole expression is evaluated and compared with the tapped tile's value
        // through Boo's runtime equality. Example: "3+5*2" with puan 12 and a tap on 13 evaluates
        // to 13 under normal precedence, so skor rises by 12.
        if (islemsonucla)
            if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(UnityScript.Scripting.Evaluator.Eval(baglam, islemdetay), baglam.deger))
            {
                // On a match the expression is cleared so the next tile starts a fresh one, and
                // puan goes back to 0 so that next tile reseeds it at 2.
                this.islemdetay = string.Empty;
                this.skor += this.puan;
                this.puan = 0;
                this.islemsonucla = false;
                // PlayOneShot layers the result clip, and Play then starts the AudioSource's own
                // clip. Every sound in this class uses the same pairing.
                this.audio.PlayOneShot(dogru);
                this.audio.Play();
            }
            else
            {
                // A miss also ends the round: the pending points are dropped and 100 is taken from
                // skor, whatever puan was.
                this.puan = 0;
                this.islemsonucla = false;
                this.skor -= 100;
                this.audio.PlayOneShot(yanlis);
                this.audio.Play();
                // Handheld.Vibrate only has an effect on devices that support vibration.
                UnityEngine.Handheld.Vibrate();
                // The expression is replaced by feedback showing its value and the tile that was
                // tapped, e.g. "3+5" answered with 7 becomes "| 8 ? 7 |". Eval runs again on the
                // unchanged text, so the shown value matches the one compared. The leading "|"
                // makes the next islemler call clear it and makes "=" refuse it.
                this.islemdetay = "| " + UnityScript.Scripting.Evaluator.Eval(baglam, islemdetay).ToString() + " ? " + baglam.deger.ToString() + " |";
            }
        else
        {
            // Building mode: the first piece of a new expression finds puan at 0 and seeds it at
            // 2, so an expression without operators is worth 2.
            if (this.puan == 0)
                this.puan = 2;
            // Number tiles pass "0" as parametre and their value as deger, and the value is
            // appended as its decimal digits.
            if (baglam.parametre == "0")
                this.islemdetay += baglam.deger.ToString();
            // Operator calls pass deger 0, which no tile value can be, so number taps never enter
            // this branch. The symbol is appended and puan grows; e.g. from 2, "*" gives 6 and a
            // following "+" gives 12.
            if (baglam.deger == 0)
            {
                this.islemdetay += baglam.parametre;
                if (baglam.parametre == "+" || baglam.parametre == "-")
                    this.puan *= 2;
                if (baglam.parametre == "*" || baglam.parametre == "/")
                    this.puan *= 3;
            }
        }
    }

    /// <summary>
    /// Unity may call OnGUI several times per frame, once per GUI event. GUI.Button returns true
    /// only on the event where a click completes, so each block below acts once per tap. The
    /// bracket tile's Eval uses the GuiBaglami created here, a context with no fields of its own.
    /// </summary>
    public virtual void OnGUI()
    {
        easy.GuiBaglami baglam = new easy.GuiBaglami(this);
        // backgroundColor is GUI-wide state, so red applies to every control drawn after it in
        // this pass.
        UnityEngine.GUI.backgroundColor = UnityEngine.Color.red;
        // Font size follows screen width in three bands that do not overlap: up to 480 px gets 25,
        // 481 to 720 gets 35, wider gets 45. GUI.skin is shared, so these sizes also apply to
        // other GUI drawn with the same skin.
        if (UnityEngine.Screen.width <= 480)
        {
            UnityEngine.GUI.skin.button.fontSize = 25;
            UnityEngine.GUI.skin.label.fontSize = 25;
        }

        // Example: a 600 px wide screen falls in this band and gets 35-point buttons and labels.
        if (UnityEngine.Screen.width > 480 && UnityEngine.Screen.width <= 720)
        {
            UnityEngine.GUI.skin.button.fontSize = 35;
            UnityEngine.GUI.skin.label.fontSize = 35;
        }

        // Example: a 1080 px wide screen falls in this band and gets 45-point text.
        if (UnityEngine.Screen.width > 720)
        {
            UnityEngine.GUI.skin.button.fontSize = 45;
            UnityEngine.GUI.skin.label.fontSize = 45;
        }

        // The board and the pause menu are exclusive: while exitbtn is set, no tile or operator is
        // drawn, so none of them can be pressed.
        if (!this.exitbtn)
        {
            // Grid layout: column c (0 to 4) sits at x = w/12 + c·w/6, written with the integer
            // division w/6/2, and is w/6 wide. Row r (1 to 6) sits at y = r·h/10 and is h/12 tall.
            // On a 600×1000 screen this tile is at (50, 100), size 100×83; the five columns end at
            // x = 550, leaving 50 px on each side.
            if (destroy11)
                if (UnityEngine.GUI.Button(new UnityEngine.Rect(UnityEngine.Screen.width / 6 / 2, UnityEngine.Screen.height / 10, UnityEngine.Screen.width / 6, UnityEngine.Screen.height / 12), sayi11.ToString()))
                {
                    // A number may not follow a digit or ")", so two tiles can't merge into one
                    // longer number and a closed bracket needs an operator before the next tile.
                    // The guard is skipped on an empty expression and in answer mode, where the
                    // tap is the answer. Feedback ends in "|" and so passes it. A refusal returns
                    // from OnGUI itself, which also skips the controls below for this event.
                    if (islemdetay.Length > 0 && !islemsonucla)
                        if (islemdetay.Substring(islemdetay.Length - 1, 1) == "1" || islemdetay.Substring(islemdetay.Length - 1, 1) == "2" || islemdetay.Substring(islemdetay.Length - 1, 1) == "3" || islemdetay.Substring(islemdetay.Length - 1, 1) == "4" || islemdetay.Substring(islemdetay.Length - 1, 1) == "5" || islemdetay.Substring(islemdetay.Length - 1, 1) == "6" || islemdetay.Substring(islemdetay.Length - 1, 1) == "7" || islemdetay.Substring(islemdetay.Length - 1, 1) == "8" || islemdetay.Substring(islemdetay.Length - 1, 1) == "9" || islemdetay.Substring(islemdetay.Length - 1, 1) == "0" || islemdetay.Substring(islemdetay.Length - 1, 1) == ")")
                            return;
                    // islemler runs before the tile is hidden, so in answer mode the tap is judged
                    // first, and the tile is consumed whether the answer was right or wrong.
                    this.islemler("0", sayi11);
                    // Once cleared, the destroy11 test skips this tile in every later OnGUI call,
                    // so each value can be used once per instance.
                    destroy11 = false;
                    // btnumber plays on every accepted tile tap; in answer mode it follows the
                    // right or wrong clip that islemler has already started.
                    this.audio.PlayOneShot(btnumber);
                    this.audio.Play();
                }

            // Same handling as the first tile; only x moves one column width (w/6) to the right,
            // giving 150 on a 600 px wide screen.
            if (destroy12)
                if (UnityEngine.GUI.Button(new UnityEngine.Rect(UnityEngine.Screen.width / 6 / 2 + UnityEngine.Screen.width / 6, UnityEngine.Screen.height / 10, UnityEngine.Screen.width / 6, UnityEngine.Screen.height / 12), sayi12.ToString()))
                {
                    if (islemdetay.Length > 0 && !islemsonucla)
                        if (islemdetay.Substring(islemdetay.Length - 1, 1) == "1" || islemdetay.Substring(islemdetay.Length - 1, 1) == "2" || islemdetay.Substring(islemdetay.Length - 1, 1) == "3" || islemdetay.Substring(islemdetay.Length - 1, 1) == "4" || islemdetay.Substring(islemdetay.Length - 1, 1) == "5" || islemdetay.Substring(islemdetay.Length - 1, 1) == "6" || islemdetay.Substring(islemdetay.Length - 1, 1) == "7" || islemdetay.Substring(islemdetay.Length - 1, 1) == "8" || islemdetay.Substring(islemdetay.Length - 1, 1) == "9" || islemdetay.Substring(islemdetay.Length - 1, 1) == "0" || islemdetay.Substring(islemdetay.Length - 1, 1) == ")")
                            return;
                    this.islemler("0", sayi12);
                    destroy12 = false;
                    this.audio.PlayOneShot(btnumber);
                    this.audio.Play();
                }

            // Third column: x = w/12 + 2·w/6, which is 250 at 600 px wide, the centre column of
            // the grid.
            if (destroy13)
                if (UnityEngine.GUI.Button(new UnityEngine.Rect(UnityEngine.Screen.width / 6 / 2 + UnityEngine.Screen.width / 6 * 2, UnityEngine.Screen.height / 10, UnityEngine.Screen.width / 6, UnityEngine.Screen.height / 12), sayi13.ToString()))
                {
                    if (islemdetay.Length > 0 && !islemsonucla)
                        if (islemdetay.Substring(islemdetay.Length - 1, 1) == "1" || islemdetay.Substring(islemdetay.Length - 1, 1) == "2" || islemdetay.Substring(islemdetay.Length - 1, 1) == "3" || islemdetay.Substring(islemdetay.Length - 1, 1) == "4" || islemdetay.Substring(islemdetay.Length - 1, 1) == "5" || islemdetay.Substring(islemdetay.Length - 1, 1) == "6" || islemdetay.Substring(islemdetay.Length - 1, 1) == "7" || islemdetay.Substring(islemdetay.Length - 1, 1) == "8" || islemdetay.Substring(islemdetay.Length - 1, 1) == "9" || islemdetay.Substring(islemdetay.Length - 1, 1) == "0" || islemdetay.Substring(islemdetay.Length - 1, 1) == ")")
                            return;
                    this.islemler("0", sayi13);
                    destroy13 = false;
                    this.audio.PlayOneShot(btnumber);
                    this.audio.Play();
                }

            // Fourth column, at x = 350 on a 600 px wide screen.
            if (destroy14)
                if (UnityEngine.GUI.Button(new UnityEngine.Rect(UnityEngine.Screen.width / 6 / 2 + UnityEngine.Screen.width / 6 * 3, UnityEngine.Screen.height / 10, UnityEngine.Screen.width / 6, UnityEngine.Screen.height / 12), sayi14.ToString()))
                {
                    if (islemdetay.Length > 0 && !islemsonucla)
                        if (islemdetay.Substring(islemdetay.Length - 1, 1) == "1" || islemdetay.Substring(islemdetay.Length - 1, 1) == "2" || islemdetay.Substring(islemdetay.Length - 1, 1) == "3" || islemdetay.Substring(islemdetay.Length - 1, 1) == "4" || islemdetay.Substring(islemdetay.Length - 1, 1) == "5" || islemdetay.Substring(islemdetay.Length - 1, 1) == "6" || islemdetay.Substring(islemdetay.Length - 1, 1) == "7" || islemdetay.Substring(islemdetay.Length - 1, 1) == "8" || islemdetay.Substring(islemdetay.Length - 1, 1) == "9" || islemdetay.Substring(islemdetay.Length - 1, 1) == "0" || islemdetay.Substring(islemdetay.Length - 1, 1) == ")")
                            return;
                    this.islemler("0", sayi14);
                    destroy14 = false;
                    this.audio.PlayOneShot(btnumber);
                    this.audio.Play();
                }

            // Last column: x = w/12 + 4·w/6, which is 450 at 600 px wide, so its right edge lands
            // at 550.
            if (destroy15)
                if (UnityEngine.GUI.Button(new UnityEngine.Rect(UnityEngine.Screen.width / 6 / 2 + UnityEngine.Screen.width / 6 * 4, UnityEngine.Screen.height / 10, UnityEngine.Screen.width / 6, UnityEngine.Screen.height / 12), sayi15.ToString()))
                {
                    if (islemdetay.Length > 0 && !islemsonucla)
                        if (islemdetay.Substring(islemdetay.Length - 1, 1) == "1" || islemdetay.Substring(islemdetay.Length - 1, 1) == "2" || islemdetay.Substring(islemdetay.Length - 1, 1) == "3" || islemdetay.Substring(islemdetay.Length - 1, 1) == "4" || islemdetay.Substring(islemdetay.Length - 1, 1) == "5" || islemdetay.Substring(islemdetay.Length - 1, 1) == "6" || islemdetay.Substring(islemdetay.Length - 1, 1) == "7" || islemdetay.Substring(islemdetay.Length - 1, 1) == "8" || islemdetay.Substring(islemdetay.Length - 1, 1) == "9" || islemdetay.Substring(islemdetay.Length - 1, 1) == "0" || islemdetay.Substring(islemdetay.Length - 1, 1) == ")")
                            return;
                    this.islemler("0", sayi15);
                    destroy15 = false;
                    this.audio.PlayOneShot(btnumber);
                    this.audio.Play();
                }

            // Second row: y = 2·h/10, which is 200 on a 1000 px tall screen. Rows step by h/10 but
            // tiles are only h/12 tall, so each row leaves a gap of about h/60 (17 px at that
            // height) above the next.
            if (destroy21)
                if (UnityEngine.GUI.Button(new UnityEngine.Rect(UnityEngine.Screen.width / 6 / 2, UnityEngine.Screen.height / 10 * 2, UnityEngine.Screen.width / 6, UnityEngine.Screen.height / 12), sayi21.ToString()))
                {
                    if (islemdetay.Length > 0 && !islemsonucla)
                        if (islemdetay.Substring(islemdetay.Length - 1, 1) == "1" || islemdetay.Substring(islemdetay.Length - 1, 1) == "2" || islemdetay.Substring(islemdetay.Length - 1, 1) == "3" || islemdetay.Substring(islemdetay.Length - 1, 1) == "4" || islemdetay.Substring(islemdetay.Length - 1, 1) == "5" || islemdetay.Substring(islemdetay.Length - 1, 1) == "6" || islemdetay.Substring(islemdetay.Length - 1, 1) == "7" || islemdetay.Substring(islemdetay.Length - 1, 1) == "8" || islemdetay.Substring(islemdetay.Length - 1, 1) == "9" || islemdetay.Substring(islemdetay.Length - 1, 1) == "0" || islemdetay.Substring(islemdetay.Length - 1, 1) == ")")
                            return;
                    this.islemler("0", sayi21);
                    destroy21 = false;
                    this.audio.PlayOneShot(btnumber);
                    this.audio.Play();
                }

            // Row 2, column 2: on a 600×1000 screen the tile occupies x 150 to 250 and y 200 to
            // 283.
            if (destroy22)
                if (UnityEngine.GUI.Button(new UnityEngine.Rect(UnityEngine.Screen.width / 6 / 2 + UnityEngine.Screen.width / 6, UnityEngine.Screen.height / 10 * 2, UnityEngine.Screen.width / 6, UnityEngine.Screen.height / 12), sayi22.ToString()))
                {
                    if (islemdetay.Length > 0 && !islemsonucla)
                        if (islemdetay.Substring(islemdetay.Length - 1, 1) == "1" || islemdetay.Substring(islemdetay.Length - 1, 1) == "2" || islemdetay.Substring(islemdetay.Length - 1, 1) == "3" || islemdetay.Substring(islemdetay.Length - 1, 1) == "4" || islemdetay.Substring(islemdetay.Length - 1, 1) == "5" || islemdetay.Substring(islemdetay.Length - 1, 1) == "6" || islemdetay.Substring(islemdetay.Length - 1, 1) == "7" || islemdetay.Substring(islemdetay.Length - 1, 1) == "8" || islemdetay.Substring(islemdetay.Length - 1, 1) == "9" || islemdetay.Substring(islemdetay.Length - 1, 1) == "0" || islemdetay.Substring(islemdetay.Length - 1, 1) == ")")
                            return;
                    this.islemler("0", sayi22);
                    destroy22 = false;
                    this.audio.PlayOneShot(btnumber);
                    this.audio.Play();
                }

            if (destroy23)
                if (UnityEngine.GUI.Button(new UnityEngine.Rect(UnityEngine.Screen.width / 6 / 2 + UnityEngine.Screen.width / 6 * 2, UnityEngine.Screen.height / 10 * 2, UnityEngine.Screen.width / 6, UnityEngine.Screen.height / 12), sayi23.ToString()))
                {
                    if (islemdetay.Length > 0 && !islemsonucla)
                        if (islemdetay.Substring(islemdetay.Length - 1, 1) == "1" || islemdetay.Substring(islemdetay.Length - 1, 1) == "2" || islemdetay.Substring(islemdetay.Length - 1, 1) == "3" || islemdetay.Substring(islemdetay.Length - 1, 1) == "4" || islemdetay.Substring(islemdetay.Length - 1, 1) == "5" || islemdetay.Substring(islemdetay.Length - 1, 1) == "6" || islemdetay.Substring(islemdetay.Length - 1, 1) == "7" || islemdetay.Substring(islemdetay.Length - 1, 1) == "8" || islemdetay.Substring(islemdetay.Length - 1, 1) == "9" || islemdetay.Substring(islemdetay.Length - 1, 1) == "0" || islemdetay.Substring(islemdetay.Length - 1, 1) == ")")
                            return;
                    this.islemler("0", sayi23);
                    destroy23 = false;
                    this.audio.PlayOneShot(btnumber);
                    this.audio.Play();
                }

            if (destroy24)
                if (UnityEngine.GUI.Button(new UnityEngine.Rect(UnityEngine.Screen.width / 6 / 2 + UnityEngine.Screen.width / 6 * 3, UnityEngine.Screen.height / 10 * 2, UnityEngine.Screen.width / 6, UnityEngine.Screen.height / 12), sayi24.ToString()))
                {
                    if (islemdetay.Length > 0 && !islemsonucla)
                        if (islemdetay.Substring(islemdetay.Length - 1, 1) == "1" || islemdetay.Substring(islemdetay.Length - 1, 1) == "2" || islemdetay.Substring(islemdetay.Length - 1, 1) == "3" || islemdetay.Substring(islemdetay.Length - 1, 1) == "4" || islemdetay.Substring(islemdetay.Length - 1, 1) == "5" || islemdetay.Substring(islemdetay.Length - 1, 1) == "6" || islemdetay.Substring(islemdetay.Length - 1, 1) == "7" || islemdetay.Substring(islemdetay.Length - 1, 1) == "8" || islemdetay.Substring(islemdetay.Length - 1, 1) == "9" || islemdetay.Substring(islemdetay.Length - 1, 1) == "0" || islemdetay.Substring(islemdetay.Length - 1, 1) == ")")
                            return;
                    this.islemler("0", sayi24);
                    destroy24 = false;
                    this.audio.PlayOneShot(btnumber);
                    this.audio.Play();
                }

            if (destroy25)
                if (UnityEngine.GUI.Button(new UnityEngine.Rect(UnityEngine.Screen.width / 6 / 2 + UnityEngine.Screen.width / 6 * 4, UnityEngine.Screen.height / 10 * 2, UnityEngine.Screen.width / 6, UnityEngine.Screen.height / 12), sayi25.ToString()))
                {
                    if (islemdetay.Length > 0 && !islemsonucla)
                        if (islemdetay.Substring(islemdetay.Length - 1, 1) == "1" || islemdetay.Substring(islemdetay.Length - 1, 1) == "2" || islemdetay.Substring(islemdetay.Length - 1, 1) == "3" || islemdetay.Substring(islemdetay.Length - 1, 1) == "4" || islemdetay.Substring(islemdetay.Length - 1, 1) == "5" || islemdetay.Substring(islemdetay.Length - 1, 1) == "6" || islemdetay.Substring(islemdetay.Length - 1, 1) == "7" || islemdetay.Substring(islemdetay.Length - 1, 1) == "8" || islemdetay.Substring(islemdetay.Length - 1, 1) == "9" || islemdetay.Substring(islemdetay.Length - 1, 1) == "0" || islemdetay.Substring(islemdetay.Length - 1, 1) == ")")
                            return;
                    this.islemler("0", sayi25);
                    destroy25 = false;
                    this.audio.PlayOneShot(btnumber);
                    this.audio.Play();
                }

            // Row 3, at y = 300 on a 1000 px tall screen, is the last row of single-digit tiles.
            if (destroy31)
                if (UnityEngine.GUI.Button(new UnityEngine.Rect(UnityEngine.Screen.width / 6 / 2, UnityEngine.Screen.height / 10 * 3, UnityEngine.Screen.width / 6, UnityEngine.Screen.height / 12), sayi31.ToString()))
                {
                    if (islemdetay.Length > 0 && !islemsonucla)
                        if (islemdetay.Substring(islemdetay.Length - 1, 1) == "1" || islemdetay.Substring(islemdetay.Length - 1, 1) == "2" || islemdetay.Substring(islemdetay.Length - 1, 1) == "3" || islemdetay.Substring(islemdetay.Length - 1, 1) == "4" || islemdetay.Substring(islemdetay.Length - 1, 1) == "5" || islemdetay.Substring(islemdetay.Length - 1, 1) == "6" || islemdetay.Substring(islemdetay.Length - 1, 1) == "7" || islemdetay.Substring(islemdetay.Length - 1, 1) == "8" || islemdetay.Substring(islemdetay.Length - 1, 1) == "9" || islemdetay.Substring(islemdetay.Length - 1, 1) == "0" || islemdetay.Substring(islemdetay.Length - 1, 1) == ")")
                            return;
                    this.islemler("0", sayi31);
                    destroy31 = false;
                    this.audio.PlayOneShot(btnumber);
                    this.audio.Play();
                }

            if (destroy32)
                if (UnityEngine.GUI.Button(new UnityEngine.Rect(UnityEngine.Screen.width / 6 / 2 + UnityEngine.Screen.width / 6, UnityEngine.Screen.height / 10 * 3, UnityEngine.Screen.width / 6, UnityEngine.Screen.height / 12), sayi32.ToString()))
                {
                    if (islemdetay.Length > 0 && !islemsonucla)
                        if (islemdetay.Substring(islemdetay.Length - 1, 1) == "1" || islemdetay.Substring(islemdetay.Length - 1, 1) == "2" || islemdetay.Substring(islemdetay.Length - 1, 1) == "3" || islemdetay.Substring(islemdetay.Length - 1, 1) == "4" || islemdetay.Substring(islemdetay.Length - 1, 1) == "5" || islemdetay.Substring(islemdetay.Length - 1, 1) == "6" || islemdetay.Substring(islemdetay.Length - 1, 1) == "7" || islemdetay.Substring(islemdetay.Length - 1, 1) == "8" || islemdetay.Substring(islemdetay.Length - 1, 1) == "9" || islemdetay.Substring(islemdetay.Length - 1, 1) == "0" || islemdetay.Substring(islemdetay.Length - 1, 1) == ")")
                            return;
                    this.islemler("0", sayi32);
                    destroy32 = false;
                    this.audio.PlayOneShot(btnumber);
                    this.audio.Play();
                }

            // Centre of the single-digit block, at (250, 300) on a 600×1000 screen.
            if (destroy33)
                if (UnityEngine.GUI.Button(new UnityEngine.Rect(UnityEngine.Screen.width / 6 / 2 + UnityEngine.Screen.width / 6 * 2, UnityEngine.Screen.height / 10 * 3, UnityEngine.Screen.width / 6, UnityEngine.Screen.height / 12), sayi33.ToString()))
                {
                    if (islemdetay.Length > 0 && !islemsonucla)
                        if (islemdetay.Substring(islemdetay.Length - 1, 1) == "1" || islemdetay.Substring(islemdetay.Length - 1, 1) == "2" || islemdetay.Substring(islemdetay.Length - 1, 1) == "3" || islemdetay.Substring(islemdetay.Length - 1, 1) == "4" || islemdetay.Substring(islemdetay.Length - 1, 1) == "5" || islemdetay.Substring(islemdetay.Length - 1, 1) == "6" || islemdetay.Substring(islemdetay.Length - 1, 1) == "7" || islemdetay.Substring(islemdetay.Length - 1, 1) == "8" || islemdetay.Substring(islemdetay.Length - 1, 1) == "9" || islemdetay.Substring(islemdetay.Length - 1, 1) == "0" || islemdetay.Substring(islemdetay.Length - 1, 1) == ")")
                            return;
                    this.islemler("0", sayi33);
                    destroy33 = false;
                    this.audio.PlayOneShot(btnumber);
                    this.audio.Play();
                }

            if (destroy34)
                if (UnityEngine.GUI.Button(new UnityEngine.Rect(UnityEngine.Screen.width / 6 / 2 + UnityEngine.Screen.width / 6 * 3, UnityEngine.Screen.height / 10 * 3, UnityEngine.Screen.width / 6, UnityEngine.Screen.height / 12), sayi34.ToString()))
                {
                    if (islemdetay.Length > 0 && !islemsonucla)
                        if (islemdetay.Substring(islemdetay.Length - 1, 1) == "1" || islemdetay.Substring(islemdetay.Length - 1, 1) == "2" || islemdetay.Substring(islemdetay.Length - 1, 1) == "3" || islemdetay.Substring(islemdetay.Length - 1, 1) == "4" || islemdetay.Substring(islemdetay.Length - 1, 1) == "5" || islemdetay.Substring(islemdetay.Length - 1, 1) == "6" || islemdetay.Substring(islemdetay.Length - 1, 1) == "7" || islemdetay.Substring(islemdetay.Length - 1, 1) == "8" || islemdetay.Substring(islemdetay.Length - 1, 1) == "9" || islemdetay.Substring(islemdetay.Length - 1, 1) == "0" || islemdetay.Substring(islemdetay.Length - 1, 1) == ")")
                            return;
                    this.islemler("0", sayi34);
                    destroy34 = false;
                    this.audio.PlayOneShot(btnumber);
                    this.audio.Play();
                }

            if (destroy35)
                if (UnityEngine.GUI.Button(new UnityEngine.Rect(UnityEngine.Screen.width / 6 / 2 + UnityEngine.Screen.width / 6 * 4, UnityEngine.Screen.height / 10 * 3, UnityEngine.Screen.width / 6, UnityEngine.Screen.height / 12), sayi35.ToString()))
                {
                    if (islemdetay.Length > 0 && !islemsonucla)
                        if (islemdetay.Substring(islemdetay.Length - 1, 1) == "1" || islemdetay.Substring(islemdetay.Length - 1, 1) == "2" || islemdetay.Substring(islemdetay.Length - 1, 1) == "3" || islemdetay.Substring(islemdetay.Length - 1, 1) == "4" || islemdetay.Substring(islemdetay.Length - 1, 1) == "5" || islemdetay.Substring(islemdetay.Length - 1, 1) == "6" || islemdetay.Substring(islemdetay.Length - 1, 1) == "7" || islemdetay.Substring(islemdetay.Length - 1, 1) == "8" || islemdetay.Substring(islemdetay.Length - 1, 1) == "9" || islemdetay.Substring(islemdetay.Length - 1, 1) == "0" || islemdetay.Substring(islemdetay.Length - 1, 1) == ")")
                            return;
                    this.islemler("0", sayi35);
                    destroy35 = false;
                    this.audio.PlayOneShot(btnumber);
                    this.audio.Play();
                }

            // Row 4 starts the two-digit tiles (10 to 98). The same guard applies, so "12", "+",
            // "34" gives "12+34" and never "1234".
            if (destroy41)
                if (UnityEngine.GUI.Button(new UnityEngine.Rect(UnityEngine.Screen.width / 6 / 2, UnityEngine.Screen.height / 10 * 4, UnityEngine.Screen.width / 6, UnityEngine.Screen.height / 12), sayi41.ToString()))
                {
                    if (islemdetay.Length > 0 && !islemsonucla)
                        if (islemdetay.Substring(islemdetay.Length - 1, 1) == "1" || islemdetay.Substring(islemdetay.Length - 1, 1) == "2" || islemdetay.Substring(islemdetay.Length - 1, 1) == "3" || islemdetay.Substring(islemdetay.Length - 1, 1) == "4" || islemdetay.Substring(islemdetay.Length - 1, 1) == "5" || islemdetay.Substring(islemdetay.Length - 1, 1) == "6" || islemdetay.Substring(islemdetay.Length - 1, 1) == "7" || islemdetay.Substring(islemdetay.Length - 1, 1) == "8" || islemdetay.Substring(islemdetay.Length - 1, 1) == "9" || islemdetay.Substring(islemdetay.Length - 1, 1) == "0" || islemdetay.Substring(islemdetay.Length - 1, 1) == ")")
                            return;
                    this.islemler("0", sayi41);
                    destroy41 = false;
                    this.audio.PlayOneShot(btnumber);
                    this.audio.Play();
                }

            if (destroy42)
                if (UnityEngine.GUI.Button(new UnityEngine.Rect(UnityEngine.Screen.width / 6 / 2 + UnityEngine.Screen.width / 6, UnityEngine.Screen.height / 10 * 4, UnityEngine.Screen.width / 6, UnityEngine.Screen.height / 12), sayi42.ToString()))
                {
                    if (islemdetay.Length > 0 && !islemsonucla)
                        if (islemdetay.Substring(islemdetay.Length - 1, 1) == "1" || islemdetay.Substring(islemdetay.Length - 1, 1) == "2" || islemdetay.Substring(islemdetay.Length - 1, 1) == "3" || islemdetay.Substring(islemdetay.Length - 1, 1) == "4" || islemdetay.Substring(islemdetay.Length - 1, 1) == "5" || islemdetay.Substring(islemdetay.Length - 1, 1) == "6" || islemdetay.Substring(islemdetay.Length - 1, 1) == "7" || islemdetay.Substring(islemdetay.Length - 1, 1) == "8" || islemdetay.Substring(islemdetay.Length - 1, 1) == "9" || islemdetay.Substring(islemdetay.Length - 1, 1) == "0" || islemdetay.Substring(islemdetay.Length - 1, 1) == ")")
                            return;
                    this.islemler("0", sayi42);
                    destroy42 = false;
                    this.audio.PlayOneShot(btnumber);
                    this.audio.Play();
                }

            // Two-digit tile in the middle column, at (250, 400) on a 600×1000 screen.
            if (destroy43)
                if (UnityEngine.GUI.Button(new UnityEngine.Rect(UnityEngine.Screen.width / 6 / 2 + UnityEngine.Screen.width / 6 * 2, UnityEngine.Screen.height / 10 * 4, UnityEngine.Screen.width / 6, UnityEngine.Screen.height / 12), sayi43.ToString()))
                {
                    if (islemdetay.Length > 0 && !islemsonucla)
                        if (islemdetay.Substring(islemdetay.Length - 1, 1) == "1" || islemdetay.Substring(islemdetay.Length - 1, 1) == "2" || islemdetay.Substring(islemdetay.Length - 1, 1) == "3" || islemdetay.Substring(islemdetay.Length - 1, 1) == "4" || islemdetay.Substring(islemdetay.Length - 1, 1) == "5" || islemdetay.Substring(islemdetay.Length - 1, 1) == "6" || islemdetay.Substring(islemdetay.Length - 1, 1) == "7" || islemdetay.Substring(islemdetay.Length - 1, 1) == "8" || islemdetay.Substring(islemdetay.Length - 1, 1) == "9" || islemdetay.Substring(islemdetay.Length - 1, 1) == "0" || islemdetay.Substring(islemdetay.Length - 1, 1) == ")")
                            return;
                    this.islemler("0", sayi43);
                    destroy43 = false;
                    this.audio.PlayOneShot(btnumber);
                    this.audio.Play();
                }

            if (destroy44)
                if (UnityEngine.GUI.Button(new UnityEngine.Rect(UnityEngine.Screen.width / 6 / 2 + UnityEngine.Screen.width / 6 * 3, UnityEngine.Screen.height / 10 * 4, UnityEngine.Screen.width / 6, UnityEngine.Screen.height / 12), sayi44.ToString()))
                {
                    if (islemdetay.Length > 0 && !islemsonucla)
                        if (islemdetay.Substring(islemdetay.Length - 1, 1) == "1" || islemdetay.Substring(islemdetay.Length - 1, 1) == "2" || islemdetay.Substring(islemdetay.Length - 1, 1) == "3" || islemdetay.Substring(islemdetay.Length - 1, 1) == "4" || islemdetay.Substring(islemdetay.Length - 1, 1) == "5" || islemdetay.Substring(islemdetay.Length - 1, 1) == "6" || islemdetay.Substring(islemdetay.Length - 1, 1) == "7" || islemdetay.Substring(islemdetay.Length - 1, 1) == "8" || islemdetay.Substring(islemdetay.Length - 1, 1) == "9" || islemdetay.Substring(islemdetay.Length - 1, 1) == "0" || islemdetay.Substring(islemdetay.Length - 1, 1) == ")")
                            return;
                    this.islemler("0", sayi44);
                    destroy44 = false;
                    this.audio.PlayOneShot(btnumber);
                    this.audio.Play();
                }

            if (destroy45)
                if (UnityEngine.GUI.Button(new UnityEngine.Rect(UnityEngine.Screen.width / 6 / 2 + UnityEngine.Screen.width / 6 * 4, UnityEngine.Screen.height / 10 * 4, UnityEngine.Screen.width / 6, UnityEngine.Screen.height / 12), sayi45.ToString()))
                {
                    if (islemdetay.Length > 0 && !islemsonucla)
                        if (islemdetay.Substring(islemdetay.Length - 1, 1) == "1" || islemdetay.Substring(islemdetay.Length - 1, 1) == "2" || islemdetay.Substring(islemdetay.Length - 1, 1) == "3" || islemdetay.Substring(islemdetay.Length - 1, 1) == "4" || islemdetay.Substring(islemdetay.Length - 1, 1) == "5" || islemdetay.Substring(islemdetay.Length - 1, 1) == "6" || islemdetay.Substring(islemdetay.Length - 1, 1) == "7" || islemdetay.Substring(islemdetay.Length - 1, 1) == "8" || islemdetay.Substring(islemdetay.Length - 1, 1) == "9" || islemdetay.Substring(islemdetay.Length - 1, 1) == "0" || islemdetay.Substring(islemdetay.Length - 1, 1) == ")")
                            return;
                    this.islemler("0", sayi45);
                    destroy45 = false;
                    this.audio.PlayOneShot(btnumber);
                    this.audio.Play();
                }

            // Row 5 sits at y = 5·h/10, halfway down the screen, and is the second two-digit row.
            if (destroy51)
                if (UnityEngine.GUI.Button(new UnityEngine.Rect(UnityEngine.Screen.width / 6 / 2, UnityEngine.Screen.height / 10 * 5, UnityEngine.Screen.width / 6, UnityEngine.Screen.height / 12), sayi51.ToString()))
                {
                    if (islemdetay.Length > 0 && !islemsonucla)
                        if (islemdetay.Substring(islemdetay.Length - 1, 1) == "1" || islemdetay.Substring(islemdetay.Length - 1, 1) == "2" || islemdetay.Substring(islemdetay.Length - 1, 1) == "3" || islemdetay.Substring(islemdetay.Length - 1, 1) == "4" || islemdetay.Substring(islemdetay.Length - 1, 1) == "5" || islemdetay.Substring(islemdetay.Length - 1, 1) == "6" || islemdetay.Substring(islemdetay.Length - 1, 1) == "7" || islemdetay.Substring(islemdetay.Length - 1, 1) == "8" || islemdetay.Substring(islemdetay.Length - 1, 1) == "9" || islemdetay.Substring(islemdetay.Length - 1, 1) == "0" || islemdetay.Substring(islemdetay.Length - 1, 1) == ")")
                            return;
                    this.islemler("0", sayi51);
                    destroy51 = false;
                    this.audio.PlayOneShot(btnumber);
                    this.audio.Play();
                }

            if (destroy52)
                if (UnityEngine.GUI.Button(new UnityEngine.Rect(UnityEngine.Screen.width / 6 / 2 + UnityEngine.Screen.width / 6, UnityEngine.Screen.height / 10 * 5, UnityEngine.Screen.width / 6, UnityEngine.Screen.height / 12), sayi52.ToString()))
                {
                    if (islemdetay.Length > 0 && !islemsonucla)
                        if (islemdetay.Substring(islemdetay.Length - 1, 1) == "1" || islemdetay.Substring(islemdetay.Length - 1, 1) == "2" || islemdetay.Substring(islemdetay.Length - 1, 1) == "3" || islemdetay.Substring(islemdetay.Length - 1, 1) == "4" || islemdetay.Substring(islemdetay.Length - 1, 1) == "5" || islemdetay.Substring(islemdetay.Length - 1, 1) == "6" || islemdetay.Substring(islemdetay.Length - 1, 1) == "7" || islemdetay.Substring(islemdetay.Length - 1, 1) == "8" || islemdetay.Substring(islemdetay.Length - 1, 1) == "9" || islemdetay.Substring(islemdetay.Length - 1, 1) == "0" || islemdetay.Substring(islemdetay.Length - 1, 1) == ")")
                            return;
                    this.islemler("0", sayi52);
                    destroy52 = false;
                    this.audio.PlayOneShot(btnumber);
                    this.audio.Play();
                }

            // Centre of row 5, at (250, 500) on a 600×1000 screen.
            if (destroy53)
                if (UnityEngine.GUI.Button(new UnityEngine.Rect(UnityEngine.Screen.width / 6 / 2 + UnityEngine.Screen.width / 6 * 2, UnityEngine.Screen.height / 10 * 5, UnityEngine.Screen.width / 6, UnityEngine.Screen.height / 12), sayi53.ToString()))
                {
                    if (islemdetay.Length > 0 && !islemsonucla)
                        if (islemdetay.Substring(islemdetay.Length - 1, 1) == "1" || islemdetay.Substring(islemdetay.Length - 1, 1) == "2" || islemdetay.Substring(islemdetay.Length - 1, 1) == "3" || islemdetay.Substring(islemdetay.Length - 1, 1) == "4" || islemdetay.Substring(islemdetay.Length - 1, 1) == "5" || islemdetay.Substring(islemdetay.Length - 1, 1) == "6" || islemdetay.Substring(islemdetay.Length - 1, 1) == "7" || islemdetay.Substring(islemdetay.Length - 1, 1) == "8" || islemdetay.Substring(islemdetay.Length - 1, 1) == "9" || islemdetay.Substring(islemdetay.Length - 1, 1) == "0" || islemdetay.Substring(islemdetay.Length - 1, 1) == ")")
                            return;
                    this.islemler("0", sayi53);
                    destroy53 = false;
                    this.audio.PlayOneShot(btnumber);
                    this.audio.Play();
                }

            if (destroy54)
                if (UnityEngine.GUI.Button(new UnityEngine.Rect(UnityEngine.Screen.width / 6 / 2 + UnityEngine.Screen.width / 6 * 3, UnityEngine.Screen.height / 10 * 5, UnityEngine.Screen.width / 6, UnityEngine.Screen.height / 12), sayi54.ToString()))
                {
                    if (islemdetay.Length > 0 && !islemsonucla)
                        if (islemdetay.Substring(islemdetay.Length - 1, 1) == "1" || islemdetay.Substring(islemdetay.Length - 1, 1) == "2" || islemdetay.Substring(islemdetay.Length - 1, 1) == "3" || islemdetay.Substring(islemdetay.Length - 1, 1) == "4" || islemdetay.Substring(islemdetay.Length - 1, 1) == "5" || islemdetay.Substring(islemdetay.Length - 1, 1) == "6" || islemdetay.Substring(islemdetay.Length - 1, 1) == "7" || islemdetay.Substring(islemdetay.Length - 1, 1) == "8" || islemdetay.Substring(islemdetay.Length - 1, 1) == "9" || islemdetay.Substring(islemdetay.Length - 1, 1) == "0" || islemdetay.Substring(islemdetay.Length - 1, 1) == ")")
                            return;
                    this.islemler("0", sayi54);
                    destroy54 = false;
                    this.audio.PlayOneShot(btnumber);
                    this.audio.Play();
                }

            if (destroy55)
                if (UnityEngine.GUI.Button(new UnityEngine.Rect(UnityEngine.Screen.width / 6 / 2 + UnityEngine.Screen.width / 6 * 4, UnityEngine.Screen.height / 10 * 5, UnityEngine.Screen.width / 6, UnityEngine.Screen.height / 12), sayi55.ToString()))
                {
                    if (islemdetay.Length > 0 && !islemsonucla)
                        if (islemdetay.Substring(islemdetay.Length - 1, 1) == "1" || islemdetay.Substring(islemdetay.Length - 1, 1) == "2" || islemdetay.Substring(islemdetay.Length - 1, 1) == "3" || islemdetay.Substring(islemdetay.Length - 1, 1) == "4" || islemdetay.Substring(islemdetay.Length - 1, 1) == "5" || islemdetay.Substring(islemdetay.Length - 1, 1) == "6" || islemdetay.Substring(islemdetay.Length - 1, 1) == "7" || islemdetay.Substring(islemdetay.Length - 1, 1) == "8" || islemdetay.Substring(islemdetay.Length - 1, 1) == "9" || islemdetay.Substring(islemdetay.Length - 1, 1) == "0" || islemdetay.Substring(islemdetay.Length - 1, 1) == ")")
                            return;
                    this.islemler("0", sayi55);
                    destroy55 = false;
                    this.audio.PlayOneShot(btnumber);
                    this.audio.Play();
                }

            // Row 6 holds three-digit tiles (100 to 998) in its first four columns, at y = 6·h/10,
            // which is 600 on a 1000 px tall screen; its fifth cell is the bracket tile.
            if (destroy61)
                if (UnityEngine.GUI.Button(new UnityEngine.Rect(UnityEngine.Screen.width / 6 / 2, UnityEngine.Screen.height / 10 * 6, UnityEngine.Screen.width / 6, UnityEngine.Screen.height / 12), sayi61.ToString()))
                {
                    if (islemdetay.Length > 0 && !islemsonucla)
                        if (islemdetay.Substring(islemdetay.Length - 1, 1) == "1" || islemdetay.Substring(islemdetay.Length - 1, 1) == "2" || islemdetay.Substring(islemdetay.Length - 1, 1) == "3" || islemdetay.Substring(islemdetay.Length - 1, 1) == "4" || islemdetay.Substring(islemdetay.Length - 1, 1) == "5" || islemdetay.Substring(islemdetay.Length - 1, 1) == "6" || islemdetay.Substring(islemdetay.Length - 1, 1) == "7" || islemdetay.Substring(islemdetay.Length - 1, 1) == "8" || islemdetay.Substring(islemdetay.Length - 1, 1) == "9" || islemdetay.Substring(islemdetay.Length - 1, 1) == "0" || islemdetay.Substring(islemdetay.Length - 1, 1) == ")")
                            return;
                    this.islemler("0", sayi61);
                    destroy61 = false;
                    this.audio.PlayOneShot(btnumber);
                    this.audio.Play();
                }

            if (destroy62)
                if (UnityEngine.GUI.Button(new UnityEngine.Rect(UnityEngine.Screen.width / 6 / 2 + UnityEngine.Screen.width / 6, UnityEngine.Screen.height / 10 * 6, UnityEngine.Screen.width / 6, UnityEngine.Screen.height / 12), sayi62.ToString()))
                {
                    if (islemdetay.Length > 0 && !islemsonucla)
                        if (islemdetay.Substring(islemdetay.Length - 1, 1) == "1" || islemdetay.Substring(islemdetay.Length - 1, 1) == "2" || islemdetay.Substring(islemdetay.Length - 1, 1) == "3" || islemdetay.Substring(islemdetay.Length - 1, 1) == "4" || islemdetay.Substring(islemdetay.Length - 1, 1) == "5" || islemdetay.Substring(islemdetay.Length - 1, 1) == "6" || islemdetay.Substring(islemdetay.Length - 1, 1) == "7" || islemdetay.Substring(islemdetay.Length - 1, 1) == "8" || islemdetay.Substring(islemdetay.Length - 1, 1) == "9" || islemdetay.Substring(islemdetay.Length - 1, 1) == "0" || islemdetay.Substring(islemdetay.Length - 1, 1) == ")")
                            return;
                    this.islemler("0", sayi62);
                    destroy62 = false;
                    this.audio.PlayOneShot(btnumber);
                    this.audio.Play();
                }

            // Three-digit tile in the centre column; on a 600×1000 screen it ends at y = 683, just
            // above the expression label at 700.
            if (destroy63)
                if (UnityEngine.GUI.Button(new UnityEngine.Rect(UnityEngine.Screen.width / 6 / 2 + UnityEngine.Screen.width / 6 * 2, UnityEngine.Screen.height / 10 * 6, UnityEngine.Screen.width / 6, UnityEngine.Screen.height / 12), sayi63.ToString()))
                {
                    if (islemdetay.Length > 0 && !islemsonucla)
                        if (islemdetay.Substring(islemdetay.Length - 1, 1) == "1" || islemdetay.Substring(islemdetay.Length - 1, 1) == "2" || islemdetay.Substring(islemdetay.Length - 1, 1) == "3" || islemdetay.Substring(islemdetay.Length - 1, 1) == "4" || islemdetay.Substring(islemdetay.Length - 1, 1) == "5" || islemdetay.Substring(islemdetay.Length - 1, 1) == "6" || islemdetay.Substring(islemdetay.Length - 1, 1) == "7" || islemdetay.Substring(islemdetay.Length - 1, 1) == "8" || islemdetay.Substring(islemdetay.Length - 1, 1) == "9" || islemdetay.Substring(islemdetay.Length - 1, 1) == "0" || islemdetay.Substring(islemdetay.Length - 1, 1) == ")")
                            return;
                    this.islemler("0", sayi63);
                    destroy63 = false;
                    this.audio.PlayOneShot(btnumber);
                    this.audio.Play();
                }

            // Fourth three-digit tile, at x = 350; the fifth cell of this row is the bracket tile
            // instead of a number.
            if (destroy64)
                if (UnityEngine.GUI.Button(new UnityEngine.Rect(UnityEngine.Screen.width / 6 / 2 + UnityEngine.Screen.width / 6 * 3, UnityEngine.Screen.height / 10 * 6, UnityEngine.Screen.width / 6, UnityEngine.Screen.height / 12), sayi64.ToString()))
                {
                    if (islemdetay.Length > 0 && !islemsonucla)
                        if (islemdetay.Substring(islemdetay.Length - 1, 1) == "1" || islemdetay.Substring(islemdetay.Length - 1, 1) == "2" || islemdetay.Substring(islemdetay.Length - 1, 1) == "3" || islemdetay.Substring(islemdetay.Length - 1, 1) == "4" || islemdetay.Substring(islemdetay.Length - 1, 1) == "5" || islemdetay.Substring(islemdetay.Length - 1, 1) == "6" || islemdetay.Substring(islemdetay.Length - 1, 1) == "7" || islemdetay.Substring(islemdetay.Length - 1, 1) == "8" || islemdetay.Substring(islemdetay.Length - 1, 1) == "9" || islemdetay.Substring(islemdetay.Length - 1, 1) == "0" || islemdetay.Substring(islemdetay.Length - 1, 1) == ")")
                            return;
                    this.islemler("0", sayi64);
                    destroy64 = false;
                    this.audio.PlayOneShot(btnumber);
                    this.audio.Play();
                }

            // The bracket tile shows "()" instead of a value. Unlike the number tiles, destroy65
            // is never cleared, so the tile stays on the board for repeated wrapping.
            if (destroy65)
                if (UnityEngine.GUI.Button(new UnityEngine.Rect(UnityEngine.Screen.width / 6 / 2 + UnityEngine.Screen.width / 6 * 4, UnityEngine.Screen.height / 10 * 6, UnityEngine.Screen.width / 6, UnityEngine.Screen.height / 12), "()"))
                {
                    // Brackets are refused if the expression already ends in ")", ends with an
                    // operator or "=", or evaluates to 0. The endings are checked first, so the
                    // evaluator only sees complete expressions. The check is skipped in answer
                    // mode.
                    if (islemdetay.Length > 0 && !islemsonucla)
                        if (islemdetay.Substring(islemdetay.Length - 1, 1) == "+" || islemdetay.Substring(islemdetay.Length - 1, 1) == "-" || islemdetay.Substring(islemdetay.Length - 1, 1) == "*" || islemdetay.Substring(islemdetay.Length - 1, 1) == "/" || islemdetay.Substring(islemdetay.Length - 1, 1) == "=" || islemdetay.Substring(islemdetay.Length - 1, 1) == ")" || Boo.Lang.Runtime.RuntimeServices.EqualityOperator(UnityScript.Scripting.Evaluator.Eval(baglam, islemdetay), 0))
                            return;
                    // The guard above only runs when Length is above 0, so an empty expression
                    // slips past it and is stopped here instead of becoming "()".
                    if (islemdetay.Length == 0)
                        return;
                    // Wraps the whole expression, not just its last term, and leaves puan
                    // unchanged. Example: "3+5" becomes "(3+5)"; after "*" and 2, another press
                    // gives "((3+5)*2)". Pressing again straight after a wrap is refused because
                    // the text now ends in ")".
                    this.islemdetay = "(" + this.islemdetay + ")";
                    this.audio.PlayOneShot(btnumber);
                    this.audio.Play();
                }

            // Score sits at the top left and Current, the pending puan, at three fifths of the
            // width (360 px on a 600 px wide screen); both use fixed 200×50 boxes.
            UnityEngine.GUI.Label(new UnityEngine.Rect(20, 20, 200, 50), "Score:" + skor.ToString());
            UnityEngine.GUI.Label(new UnityEngine.Rect(UnityEngine.Screen.width / 5 * 3, 20, 200, 50), "Current:" + puan.ToString());
            // The expression or feedback text spans almost the full width just below the grid, at
            // y = 7·h/10.
            UnityEngine.GUI.Label(new UnityEngine.Rect(20, UnityEngine.Screen.height / 10 * 7, UnityEngine.Screen.width - 20, UnityEngine.Screen.height / 12), islemdetay);
            // Operator row: six buttons, each w/7 wide, starting at x = w/14, placed at y = 8·h/10
            // − 20 and h/9 tall. On a 600×1000 screen that gives x = 42, 127, 212, 297, 382, 467,
            // with y = 780 and height 111.
            if (UnityEngine.GUI.Button(new UnityEngine.Rect(UnityEngine.Screen.width / 7 / 2, UnityEngine.Screen.height / 10 * 8 - 20, UnityEngine.Screen.width / 7, UnityEngine.Screen.height / 9), "+"))
            {
                // An operator needs something to its left. It is refused on an empty expression,
                // after another operator, or after "=" (islemsonucla, as "=" appends nothing), so
                // two operators never appear in a row and an operator is never taken as an answer.
                // Sound plays only when the operator is accepted.
                if (islemdetay.Length == 0 || islemdetay.Substring(islemdetay.Length - 1, 1) == "+" || islemdetay.Substring(islemdetay.Length - 1, 1) == "-" || islemdetay.Substring(islemdetay.Length - 1, 1) == "*" || islemdetay.Substring(islemdetay.Length - 1, 1) == "/" || islemdetay.Substring(islemdetay.Length - 1, 1) == "=" || islemsonucla)
                    return;
                // The sound plays before islemler, which still sees the unchanged text; if that
                // text is feedback, this press only clears it.
                this.audio.PlayOneShot(islem);
                this.audio.Play();
                this.islemler("+", 0);
            }

            // Same guard as "+"; only the symbol passed to islemler differs, and for "-" that
            // symbol doubles puan.
            if (UnityEngine.GUI.Button(new UnityEngine.Rect(UnityEngine.Screen.width / 7 / 2 + UnityEngine.Screen.width / 7, UnityEngine.Screen.height / 10 * 8 - 20, UnityEngine.Screen.width / 7, UnityEngine.Screen.height / 9), "-"))
            {
                if (islemdetay.Length == 0 || islemdetay.Substring(islemdetay.Length - 1, 1) == "+" || islemdetay.Substring(islemdetay.Length - 1, 1) == "-" || islemdetay.Substring(islemdetay.Length - 1, 1) == "*" || islemdetay.Substring(islemdetay.Length - 1, 1) == "/" || islemdetay.Substring(islemdetay.Length - 1, 1) == "=" || islemsonucla)
                    return;
                this.audio.PlayOneShot(islem);
                this.audio.Play();
                this.islemler("-", 0);
            }

            // "*" triples puan instead of doubling it. Example: on "3+5" with puan 4 it gives
            // "3+5*" and a puan of 12.
            if (UnityEngine.GUI.Button(new UnityEngine.Rect(UnityEngine.Screen.width / 7 / 2 + UnityEngine.Screen.width / 7 * 2, UnityEngine.Screen.height / 10 * 8 - 20, UnityEngine.Screen.width / 7, UnityEngine.Screen.height / 9), "*"))
            {
                if (islemdetay.Length == 0 || islemdetay.Substring(islemdetay.Length - 1, 1) == "+" || islemdetay.Substring(islemdetay.Length - 1, 1) == "-" || islemdetay.Substring(islemdetay.Length - 1, 1) == "*" || islemdetay.Substring(islemdetay.Length - 1, 1) == "/" || islemdetay.Substring(islemdetay.Length - 1, 1) == "=" || islemsonucla)
                    return;
                this.audio.PlayOneShot(islem);
                this.audio.Play();
                this.islemler("*", 0);
            }

            // "/" is only appended here; the quotient is worked out by Eval when the answer is
            // judged.
            if (UnityEngine.GUI.Button(new UnityEngine.Rect(UnityEngine.Screen.width / 7 / 2 + UnityEngine.Screen.width / 7 * 3, UnityEngine.Screen.height / 10 * 8 - 20, UnityEngine.Screen.width / 7, UnityEngine.Screen.height / 9), "/"))
            {
                if (islemdetay.Length == 0 || islemdetay.Substring(islemdetay.Length - 1, 1) == "+" || islemdetay.Substring(islemdetay.Length - 1, 1) == "-" || islemdetay.Substring(islemdetay.Length - 1, 1) == "*" || islemdetay.Substring(islemdetay.Length - 1, 1) == "/" || islemdetay.Substring(islemdetay.Length - 1, 1) == "=" || islemsonucla)
                    return;
                this.audio.PlayOneShot(islem);
                this.audio.Play();
                this.islemler("/", 0);
            }

            if (UnityEngine.GUI.Button(new UnityEngine.Rect(UnityEngine.Screen.width / 7 / 2 + UnityEngine.Screen.width / 7 * 4, UnityEngine.Screen.height / 10 * 8 - 20, UnityEngine.Screen.width / 7, UnityEngine.Screen.height / 9), "="))
            {
                // "=" is refused on an empty expression, one ending in an operator, or the
                // wrong-answer feedback, so the evaluator only sees complete expressions. Nothing
                // is appended; the flag alone switches the next tile tap to answer mode.
                if (islemdetay.Length == 0 || islemdetay.Substring(islemdetay.Length - 1, 1) == "+" || islemdetay.Substring(islemdetay.Length - 1, 1) == "-" || islemdetay.Substring(islemdetay.Length - 1, 1) == "*" || islemdetay.Substring(islemdetay.Length - 1, 1) == "/" || islemdetay.Substring(0, 1) == "|")
                    return;
                // Sets answer mode without touching islemdetay or puan. Pressing "=" again while
                // the flag is set passes the guard and changes nothing.
                islemsonucla = true;
                this.audio.PlayOneShot(btnsound);
                this.audio.Play();
            }

            // The sixth button only opens the pause menu; the score is not stored until one of the
            // menu's buttons is pressed.
            if (UnityEngine.GUI.Button(new UnityEngine.Rect(UnityEngine.Screen.width / 7 / 2 + UnityEngine.Screen.width / 7 * 5, UnityEngine.Screen.height / 10 * 8 - 20, UnityEngine.Screen.width / 7, UnityEngine.Screen.height / 9), savetexture))
            {
                exitbtn = true;
                audio.PlayOneShot(btnsound);
                audio.Play();
            }
        }
        else
        {
            // Pause menu: four buttons at y = k·h/6 for k = 1 to 4, each h/6 tall and w − 30 wide
            // (166 px steps on a 1000 px tall screen). Each button first stores skor as HighScore
            // if it beats the saved value.
            if (UnityEngine.GUI.Button(new UnityEngine.Rect(20, UnityEngine.Screen.height / 6, UnityEngine.Screen.width - 30, UnityEngine.Screen.height / 6), "Menu"))
            {
                // PlayerPrefs.GetInt returns 0 for a missing key, so on a first run any positive
                // score is saved and a zero or negative one is not. Example: skor 40 with nothing
                // stored saves 40; skor −100 saves nothing.
                if (skor > UnityEngine.PlayerPrefs.GetInt("HighScore"))
                    UnityEngine.PlayerPrefs.SetInt("HighScore", skor);
                // LoadLevel replaces the scene and discards this instance with its score, so the
                // HighScore value written just above is all that carries over.
                UnityEngine.Application.LoadLevel("main");
            }

            if (UnityEngine.GUI.Button(new UnityEngine.Rect(20, UnityEngine.Screen.height / 6 * 2, UnityEngine.Screen.width - 30, UnityEngine.Screen.height / 6), "Exit"))
            {
                if (skor > UnityEngine.PlayerPrefs.GetInt("HighScore"))
                    UnityEngine.PlayerPrefs.SetInt("HighScore", skor);
                // Application.Quit is ignored when running in the editor; the high score is
                // written before it either way.
                UnityEngine.Application.Quit();
            }

            if (UnityEngine.GUI.Button(new UnityEngine.Rect(20, UnityEngine.Screen.height / 6 * 3, UnityEngine.Screen.width - 30, UnityEngine.Screen.height / 6), "Restart"))
            {
                if (skor > UnityEngine.PlayerPrefs.GetInt("HighScore"))
                    UnityEngine.PlayerPrefs.SetInt("HighScore", skor);
                // Loads the scene named "easy" after saving. This instance's skor, puan and tiles
                // do not carry over; only the HighScore key persists.
                UnityEngine.Application.LoadLevel("easy");
            }

            // Resume also saves the high score, then clears exitbtn so the next OnGUI call draws
            // the board again with the expression, points and used tiles as they were.
            if (UnityEngine.GUI.Button(new UnityEngine.Rect(20, UnityEngine.Screen.height / 6 * 4, UnityEngine.Screen.width - 30, UnityEngine.Screen.height / 6), "Ressume/Save High Score"))
            {
                if (skor > UnityEngine.PlayerPrefs.GetInt("HighScore"))
                    UnityEngine.PlayerPrefs.SetInt("HighScore", skor);
                this.exitbtn = false;
            }
        }
    }

    public virtual void Main()
    {
    }

    /// <summary>
    /// Creates the domain on the first call and returns that same instance on every later call.
    /// </summary>
    public EvaluationDomain GetEvaluationDomain()
    {
        return __eval_domain ?? (__eval_domain = new EvaluationDomain());
    }

    /// <summary>
    /// Namespaces made available to code run by Eval; a new array is built on each call.
    /// </summary>
    public virtual String[] GetImports()
    {
        return new String[]{"UnityEngine", "System.Collections"};
    }

    /// <summary>
    /// Returns EvalAssemblyReferences.Value as it stands; nothing is added to it here.
    /// </summary>
    public virtual Assembly[] GetAssemblyReferences()
    {
        return EvalAssemblyReferences.Value;
    }

    [Serializable]
    public class IslemBaglami : EvaluationContext
    {
        /// <summary>
        /// Set to 0 by islemler before any evaluation in that call.
        /// </summary>
        public int islemsonucu;
        public System.String parametre;
        public int deger;

        /// <summary>
        /// Passes the provider to EvaluationContext; islemler always supplies the easy component
        /// itself.
        /// </summary>
        public IslemBaglami(IEvaluationDomainProvider container) : base(container)
        {
        }

        public IslemBaglami()
        {
        }
    } //class

    [Serializable]
    public class GuiBaglami : EvaluationContext
    {
        /// <summary>
        /// OnGUI builds this with the easy component as provider, the same provider islemler passes
        /// to IslemBaglami.
        /// </summary>
        public GuiBaglami(IEvaluationDomainProvider container) : base(container)
        {
        }

        public GuiBaglami()
        {
        }
    } //class
}
