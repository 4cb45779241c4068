namespace ITC81DB
{
    /// <summary>
    /// 메인보드 결과 전문(SR0)의 마지막 처리 번호. 같은 번호의 재전송은 한 번만 처리한다.
    /// </summary>
    public class ComRespone
    {
        public string TransactionID = "";
        public string TransferCount = "";
    }
}
