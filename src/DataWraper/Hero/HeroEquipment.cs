/*
 * One filled equipment slot of a hero, created by HeroDataObject.Parse.
 */
namespace SealServerCommon.DataWraper.Hero
{
    public class HeroEquipment
    {
        public int EquipID;
        public byte EquipGrade;
        public byte EquipUpgrade;
    }
}
