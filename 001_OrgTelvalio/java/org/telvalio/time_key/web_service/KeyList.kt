package org.telvalio.time_key.web_service

/** What synchronizing answers: the mobileQr codes of the phone token's active keys, in the server's order. */
class KeyList internal constructor(val keys: List<String>)
