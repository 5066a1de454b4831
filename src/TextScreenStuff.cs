/*
 * Base for typewriter-style text screens: animate reveals menuString one character at a time into
 * currentString, and UnderScore toggles a blinking cursor every 0.3 seconds. Callers set
 * menuString and lettersToType before animating.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace Bit_Hacker
{
    class TextScreenStuff
    {
        protected const float typeLetterReset = .11f;
        protected const float tutTypeLetterReset = .02f;
        protected const float uscoreReset = .3f;

        protected const byte LETTERGAP = 24;

        protected float typeLetter;
        protected float uscoreOn;
        protected string menuString;
        protected int lettersToType;

        protected string underScore = "_";
        protected string currentString = "";
        protected byte menuTextShouldSay = 0;

        protected Color textColor = new Color(0, 255, 0);

        protected void animate(GameTime gameTime)
        {
            if (typeLetter <= 0f)
            {
                // Setting 4 types faster, at 0.02 seconds per letter instead of 0.11.
                if (menuTextShouldSay != 4) typeLetter = typeLetterReset;
                else typeLetter = tutTypeLetterReset;
                // The index runs forward as lettersToType counts down. For a 5-letter string,
                // lettersToType 5 reads index 0 and 1 reads index 4, so calls must stop once it
                // reaches 0.
                currentString += menuString[menuString.Length - lettersToType];
                lettersToType--;
            }
            else if(typeLetter > 0f)
            {
                typeLetter -= (float)gameTime.ElapsedGameTime.TotalSeconds;
            }
        }

        public string UnderScore(GameTime gameTime)
        {
            if (uscoreOn <= 0f)
            {
                uscoreOn = uscoreReset;

                if (underScore == "_") underScore = " ";
                else underScore = "_";
            }
            else if (uscoreOn > 0f) uscoreOn -= (float)gameTime.ElapsedGameTime.TotalSeconds;

            return underScore;
        }

        public byte MenuTextShouldSay
        {
            set
            {
                menuTextShouldSay = value;
            }
        }
    }
}
