namespace MiteVio.DRADEBEX.CM01600
{
    /// <summary>
    /// 競技場所コンボボックスの項目
    /// </summary>
    internal class EventPlaceData
    {
        /// <summary>
        /// 競技場所のキー（EventPlaces のコードID）
        /// </summary>
        public string KEY { get; set; }
    }
}
