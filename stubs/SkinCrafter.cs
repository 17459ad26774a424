// Stand-in for DMSoft.SkinCrafter, the outside skinning engine. It is a renderer, so the stand-in draws
// nothing and never throws. It checks no licence key: it stays unlicensed, whatever key it is given.
// Only the members the program calls.
namespace DMSoft
{
    public class SkinCrafter
    {
        public static void Init()
        {
        }

        public void InitLicenKeys(string licensee, string company, string email, string key)
        {
        }

        public void InitDecoration(bool decorate)
        {
        }

        public void LoadSkinFromFile(string path)
        {
        }

        public void ApplySkin()
        {
        }

        public void DoNotDecorate(int hwnd)
        {
        }
    }
}
