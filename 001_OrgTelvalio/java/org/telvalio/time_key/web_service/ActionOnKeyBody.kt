package org.telvalio.time_key.web_service

/** The body of an activate, confirm or deactivate call: which key (mobileQr) of which app for which phone. */
class ActionOnKeyBody(val application: String, val mobileQr: String, val phoneToken: String)
