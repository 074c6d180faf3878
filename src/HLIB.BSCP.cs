namespace HLIB.BSCP
{
    /// <summary>Serial framing of the monitor protocol: a header byte 0xF0|n with n (1..14) payload
    /// bytes following, or 0xFF and n-15 for a longer payload.</summary>
    public static class Packet
    {
        public static byte[] Build(byte[] payload)
        {
            int head = payload.Length > 14 ? 2 : 1;
            byte[] frame = new byte[head + payload.Length];
            if (head == 2)
            {
                frame[0] = 0xFF;
                frame[1] = (byte)(payload.Length - 15);
            }
            else
            {
                frame[0] = (byte)(0xF0 | payload.Length);
            }
            System.Buffer.BlockCopy(payload, 0, frame, head, payload.Length);
            return frame;
        }
    }
}
