/*
 * Plays one of the embedded buzzer or horn sounds, chosen by number. Each call builds a fresh
 * SoundPlayer from a resource, so calls share no state.
 */
using System.Media;

namespace ARCHERY_CLIENT
{
    class BuzzerClass
    {
        public void Buzzer(int num) //부저
        {
            // Numbers 1 to 7 pick buzzer sounds b1 to b7, and 8 picks horn1. Any other number,
            // including 0 or a negative one, plays nothing.
            switch (num)
            {
                case 1:
                    SoundPlayer s1 = new SoundPlayer(Properties.Resources.b1);
                    // Play returns without waiting for the sound to finish, so the caller is not
                    // blocked while it sounds.
                    s1.Play();
                    s1.Dispose();
                    break;
                case 2:
                    SoundPlayer s2 = new SoundPlayer(Properties.Resources.b2);
                    s2.Play();
                    s2.Dispose();
                    break;
                case 3:
                    SoundPlayer s3 = new SoundPlayer(Properties.Resources.b3);
                    s3.Play();
                    s3.Dispose();
                    break;
                case 4:
                    SoundPlayer s4 = new SoundPlayer(Properties.Resources.b4);
                    s4.Play();
                    s4.Dispose();
                    break;
                case 5:
                    SoundPlayer s5 = new SoundPlayer(Properties.Resources.b5);
                    s5.Play();
                    s5.Dispose();
                    break;
                case 6:
                    SoundPlayer s6 = new SoundPlayer(Properties.Resources.b6);
                    s6.Play();
                    s6.Dispose();
                    break;
                case 7:
                    SoundPlayer s7 = new SoundPlayer(Properties.Resources.b7);
                    s7.Play();
                    s7.Dispose();
                    break;
                case 8:
                    // Case 8 is the only one that uses the horn resource instead of a buzzer.
                    SoundPlayer s8 = new SoundPlayer(Properties.Resources.horn1);
                    s8.Play();
                    s8.Dispose();
                    break;
            }
        }
    }
}
