/*
 * A multiple-choice question tied to either a firewall or an encryption enemy; a correct answer
 * marks that linked object for deletion and removes the riddle itself. MakeChoices fills the four
 * answers, resets their colours to green and stores the correct index, so it has to run before
 * CorretOrIncorrect is used. Bullet reassigns the public firewall field to another firewall when
 * the linked one is shot down.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace Bit_Hacker
{
    class Riddle : InteractiveObject
    {
        /// <summary>
        /// Indices 0 to 3 match the choice value passed to CorretOrIncorrect.
        /// </summary>
        private string[] choices = new string[4]; //convenience class but could be used for other things.
        private Color[] choiceColor = new Color[4]; //what color should this answer be

        public EnemyFirewall firewall;
        private EnemyEncryption encrypt;

        private string question;

        /// <summary>
        /// Stays 0 until MakeChoices sets it.
        /// </summary>
        private sbyte correctAnswer;
        
        public String Question
        {
            get { return question; }
            set { question = value; }
        }

        public String[] Choices
        {
            get { return choices; }
        }

        public Color[] ChoiceColor
        {
            get { return choiceColor; }
        }

        /// <summary>
        /// Only the firewall link is set here; encrypt stays null.
        /// </summary>
        public Riddle(char[] symbol, Point cell, float frameRate,EnemyFirewall firewall, TypeOfBarrier thisTypeOfBarrier)
            :base(symbol, cell, frameRate, thisTypeOfBarrier)
        {
            color = Color.Coral;
            this.firewall = firewall;
            Name = "Riddle";
        }


        /// <summary>
        /// Only the encryption link is set here; firewall stays null.
        /// </summary>
        public Riddle(char[] symbol, Point cell, float frameRate, EnemyEncryption encrypt, TypeOfBarrier thisTypeOfBarrier)
            : base(symbol, cell, frameRate, thisTypeOfBarrier)
        {
            color = Color.Khaki;
            this.encrypt = encrypt;
            Name = "Riddle";
        }

        public void MakeChoices(String one, String two, String three, String four, sbyte correctAnswer)
        {
            // A null answer is shown as "ERROR".
            choices[0] = one != null ? one : "ERROR";
            choices[1] = two != null ? two : "ERROR";
            choices[2] = three != null ? three : "ERROR";
            choices[3] = four != null ? four : "ERROR";
            for(int i = 0; i < ChoiceColor.Length; i++)
                ChoiceColor[i] = new Color(0, 255, 0);
            // Only the upper bound is clamped: 5 becomes 3, while values below 0 are stored
            // unchanged.
            if (correctAnswer > 3)
                correctAnswer = 3; //can't be higher than 3, because choices only has four elements

            this.correctAnswer = correctAnswer;
        }

        public Boolean CorretOrIncorrect(sbyte choice)
        {
            if (choice == correctAnswer)
            {
                // Searches backwards and marks only the first object matching either link, then
                // stops.
                for (int i = InteractiveObject.intObjList.Count - 1; i >= 0; i--)
                    if (InteractiveObject.intObjList[i].Equals(firewall) || InteractiveObject.intObjList[i].Equals(encrypt))
                    {
                        InteractiveObject.intObjList[i].Destroy = true; //mark the firewall or encryption for deletion
                        break;
                    }
                SoundHelper.PlaySound("correctAnswer");
                DestroyMe();
                return true;
            }
            else
            {
                SoundHelper.PlaySound("wrongAnswer");
                // The chosen answer turns red; choice is used directly as an index, so it must be
                // 0 to 3.
                ChoiceColor[choice] = Color.Red;
                return false;
            }
        }
    }
}
