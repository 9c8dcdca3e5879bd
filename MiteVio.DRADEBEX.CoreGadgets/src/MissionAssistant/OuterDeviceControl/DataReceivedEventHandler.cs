namespace MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.OuterDeviceControl {
    #region データ受信イベントを通知するデリゲート です。
    /// <summary>
    /// データ受信イベントを通知するデリゲート です。
    /// </summary>
    /// <param name="data">通知を行う受信データ。</param>
    public delegate void DataReceivedEventHandler( ReceptionHelper data );
    /// <summary>
    /// データ受信イベントを通知するデリゲート です。
    /// </summary>
    /// <param name="data">通知を行う受信データ。</param>
    public delegate void DataReceivedEventHandlerForTruckWind( ReceptionHelper data ); 
    #endregion
}
