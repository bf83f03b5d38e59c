namespace be.cyladex.nbtbase.constants
{
    /// <summary>
    /// Command ids 1 to 7 appear on the wire offset by 0x7F, for example BOOT_REQUEST goes out as
    /// 80h after the 10h header.
    /// </summary>
    public enum Bootloader
    {
        BOOT_REQUEST         =1,	// boot request (10h 80h ?? sum)
        BOOT_INFO          = 2,				// boot info    (10h 81h nblo nbhi nblo nbhi 18blinf 18bhinf 18blver 18bhver chsum)
        BOOT_ERASE         = 3,				// boot erase    (10h 82h nblo nbhi version sum)
        /// <summary>
        /// Each data packet carries exactly 239 bytes.
        /// </summary>
        BOOT_DATA          = 4,     // 239 byte blok to program or verify (10h 83h 239data chksum)
        BOOT_PACKETACK        = 5,				// packet ack 0 or error (10h 84h errhi errlo sum
        BOOT_VERIFY         =6,	// verify packet
        BOOT_FINISH          = 7,				// boot finish and execute -> leave bootloader and execute (10h 87h sum)

        // BOOT_PACKETACK commandos: + resend data packet

        BOOT_RES_ALLOK        = 0,
        /// <summary>
        /// Result codes 91 to 93 all ask for the same packet to be sent again. 0 means accepted.
        /// </summary>
        BOOT_RES_WRONGCHSUM   = 91,			// wrong chsum - resend
        BOOT_RES_WRONGSIZE    = 92,			// wrong sizes - resend
        BOOT_RES_DATASIZE     = 93			// maxbufsize to default - resend
    }
}
