namespace MDL_Subway
{
    /// <summary>
    /// 수신 문자열을 잘라내는 함수 모음입니다.
    /// </summary>
    public static class MDL_DataSplit
    {
        // buf에서 처음 나오는 start와 그 다음 end 사이의 문자열을 반환한다. 없으면 빈 문자열.
        public static string GetMiddleString(string buf, string start, string end)
        {
            int startIndex = buf.IndexOf(start);
            if (startIndex < 0)
                return string.Empty;
            startIndex += start.Length;

            int endIndex = buf.IndexOf(end, startIndex);
            if (endIndex < 0)
                return string.Empty;

            return buf.Substring(startIndex, endIndex - startIndex);
        }
    }
}
