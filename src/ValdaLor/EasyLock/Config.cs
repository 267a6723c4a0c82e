namespace ValdaLor.EasyLock
{
    /// <summary>
    /// Reads a reply of the desk service, "code#data#message", into its code and message. A reply
    /// that is not three parts with a numeric code gives Code -1.
    /// </summary>
    public static class Config
    {
        public class Result
        {
            public int Code = -1;
            public string Msg = "";
        }

        public static Result Read(string reply)
        {
            Result result = new Result();
            string[] parts = (reply ?? "").Split('#');
            int code;
            if (parts.Length == 3 && int.TryParse(parts[0], out code))
            {
                result.Code = code;
                result.Msg = parts[2];
            }
            return result;
        }
    }
}
